/*
 * Routes decoded KNX group-value writes into the air conditioner values held in ProtocolManager's
 * telegram data.
 */
using System.Collections.Frozen;
using System.ComponentModel.DataAnnotations;
using DAL.Core;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using TaldaLor.API;
using TaldaLor.API.Model;
using TaldaLor.Common.Extensions;
using TaldaLor.Crypto.CEMI;
using TaldaLor.Crypto.CEMI.Payload;
using TaldaLor.Crypto.KNX;
using TaldaLor.Crypto.KNX.Payload;
using GALNOTO.Database.DAL.Exceptions;
using GALNOTO.Database.DAL.Localization;

namespace GALNOTO.Database.DAL.Models;

public partial class Device
{
    public static void HandleAirConditionerDevices(GroupAddress groupAddress, ApciGroupValueWrite gaValueWrite
    )
    {
	// Returns without change on a missing address, a failed write, or a write without decoded
	// content, so only complete telegrams alter stored values.
	if (groupAddress is null)
	    return;

	if (!gaValueWrite.Success)
	    return;

	if (!gaValueWrite.Tpdu.Apci.DecodedValue.HasContent)
	    return;

	AirConditionerValue? updatedValue;
	// The entry is matched by the group address's Id in the telegram data fetched with
	// withHouseHold set. A write with no matching air conditioner entry is ignored.
	if ((updatedValue = ProtocolManager.GetTelegramFromDAL(withHouseHold:true).AirConditioners.FirstOrDefault(x => x.Id == groupAddress.Id)) is null)
	    return;

	updatedValue.Value = groupAddress.DecodePayload(gaValueWrite);

	ProtocolManager.UpdateTelegramFromOutside(); // Zwischenspeicher setzen wir neu

    }
}

/*
 * Adds the navigation from a functionality to its action, the counterpart of the Functionalities
 * collection on YouviAction.
 */
using System.Collections.Frozen;
using TaldaLor.Common.Extensions;
using TaldaLor.Crypto.CEMI.Payload;
using TaldaLor.Crypto.KNX;
using GALNOTO.Database.DAL.Exceptions;
using GALNOTO.Database.DAL.Localization;
using GALNOTO.Database.DAL.Models.DeviceValues.Action;

namespace GALNOTO.Database.DAL.Models;

public partial class Functionality
{
    public virtual YouviAction Action { get; set; }
}

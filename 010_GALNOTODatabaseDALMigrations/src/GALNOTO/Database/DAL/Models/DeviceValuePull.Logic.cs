using System.Collections.Frozen;
using TaldaLor.Common.Extensions;
using TaldaLor.Crypto.KNX.Payload;
using GALNOTO.Database.DAL.Localization;

namespace GALNOTO.Database.DAL.Models;

public partial class DeviceValuePull
{
}

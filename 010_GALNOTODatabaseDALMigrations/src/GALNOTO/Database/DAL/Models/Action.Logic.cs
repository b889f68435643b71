using DAL.Core;
using Newtonsoft.Json;
using TaldaLor.Common;
using TaldaLor.Common.Extensions;
using TaldaLor.Crypto;
using TaldaLor.Crypto.KNX.Payload;
using GALNOTO.Database.DAL.Exceptions;
using GALNOTO.Database.DAL.Localization;

namespace GALNOTO.Database.DAL.Models;

public partial class YouviAction
{
}

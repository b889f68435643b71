/*
 * Adds an internal constructor that sets Id and Name after the default constructor has run, and
 * converts the stored zone-format device address to its numeric form.
 */
using System.ComponentModel.DataAnnotations;
using DAL.Core;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using TaldaLor.API;
using TaldaLor.Common.Extensions;
using TaldaLor.Crypto.CEMI.Payload;
using GALNOTO.Database.DAL.Exceptions;
using GALNOTO.Database.DAL.Localization;

namespace GALNOTO.Database.DAL.Models;

public partial class Device
{
    internal Device(int id, string name)
	: this()
    {
	Id   = id;
	Name = name;
    }

    public uint GetKnxDeviceAddressDec() => DeviceAddress.FromString(DeviceAddrDecIndZones).Address;
}

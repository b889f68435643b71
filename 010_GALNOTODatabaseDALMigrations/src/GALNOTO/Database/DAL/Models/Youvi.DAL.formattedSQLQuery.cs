using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Models;

public partial class YouviEntities : DbContext
{
	/// <summary>
	/// Inserts or updates one device_data value with a single statement, copying parent_device_id
	/// from main_device. Returns the affected row count. It is 0 when no main_device row has
	/// id_device, and MySQL reports 2 for a row that was updated. The connection and task
	/// parameters are not used.
	/// </summary>
	public int direct_insert_deviceData(MySqlConnector.MySqlConnection? connection, Task? task, int id_device, string keyDeviceData, string value, bool updateDeviceTimestamp)
	{
		// Null when the time stamp is not requested, and an interpolated null adds nothing to the
		// SQL text.
		string? DeviceTimeStampTable = updateDeviceTimestamp ? $", `{nameof(DeviceTimeStamp)}`" : null;
		// Values are passed to ExecuteSqlRaw as parameters {0} to {2}. The table and column
		// names come from nameof, so renaming a model type or property changes the SQL as well.
		return Database.ExecuteSqlRaw($@"INSERT INTO `{nameof(DeviceData)}` (`{nameof(DeviceData.id_main_device)}`, `{nameof(DeviceData.KeyDeviceData)}`, `{nameof(DeviceData.Value)}`, `{nameof(DeviceData.parent_device_id)}`) 
SELECT {{0}}, {{1}}, {{2}}, `{nameof(MainDevice)}`.`{nameof(MainDevice.parent_device_id)}` FROM `{nameof(MainDevice)}`
WHERE `{nameof(MainDevice)}`.`id` = {{0}} 
ON DUPLICATE KEY UPDATE `{nameof(DeviceData.Value)}` = {{2}}, `{nameof(DeviceData.id_main_device)}` = {{0}}, `{nameof(DeviceData.parent_device_id)}` = `{nameof(MainDevice)}`.`{nameof(MainDevice.parent_device_id)}`
{DeviceTimeStampTable};", id_device, keyDeviceData, value);
	}
}

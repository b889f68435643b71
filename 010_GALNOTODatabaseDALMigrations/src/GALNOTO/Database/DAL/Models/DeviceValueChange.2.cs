/*
 * Holds one recorded value change: when it happened, its text value, and keys to a parameter map
 * and, optionally, a master map.
 */
using System;

namespace GALNOTO.Database.DAL.Models
{	
	public partial class DeviceValueChange
	{
	 
		public int ShlDeviceValueChangesId { get; set; }
		public DateTime TimeStamp { get; set; }
		public int ShlParameterMapId { get; set; }
		public string Value { get; set; }
		/// <summary>
		/// Nullable, so a change need not point to any master map.
		/// </summary>
		public int? ShlParameterMapMasterId { get; set; }

		public virtual ShlParameterMap ShlParameterMap { get; set; }
		public virtual ShlParameterMapMaster ShlParameterMapMaster { get; set; }
    }

}

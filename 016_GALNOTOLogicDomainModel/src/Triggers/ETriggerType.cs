using GALNOTO.Logic.Domain.Model.SmartHome.Devices;

namespace GALNOTO.Logic.Domain.Model.Triggers
{
    /// <summary>
    /// Trigger type definition
    /// </summary>
    public enum ETriggerType
    {
        // Timer triggers
        DateTimeTimer = 0,
        /// <summary>
        /// Only DateTimeTimer is numbered; every later member takes the previous value plus one, so
        /// inserting or reordering here shifts all following triggers.
        /// </summary>
        DailyTimer,
        MonthlyTimer,
        YearlyTimer,
        IntervalTimer,

        // Device triggers
        DeviceAnyValueChanged, //a device value (feedback group address) has been changed
        /// <summary>
        /// DevicePropertyValueChangedTo fires on a change to a particular value, while
        /// DevicePropertyValueChanged fires on any change.
        /// </summary>
        DevicePropertyValueChanged, //a device property value has been changed
        DevicePropertyValueChangedTo, //special case for a changed value to a device property

        StateValueChanged, //a value for a state has changed
        
        //Sun triggers
        Sunset,
        Sunrise,
        
        //Http
        Http,
        
        //Trigger that based on a telegram with command KNXTelegramCommand in trigger action
        KNXTelegramCommand
    }
}

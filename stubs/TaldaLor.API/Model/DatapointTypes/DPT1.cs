// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
namespace TaldaLor.API.Model.DatapointTypes
{
    public enum DPTSwitchValues { Off = 0, On = 1, ON = On, SWITCH_OFF = Off, SWITCH_ON = On }

    /// <summary>DPT 1.001 switch.</summary>
    public class DPTSwitch : DatapointType1Bit<DPTSwitchValues>
    {
        public const string IDENTIFIER = "1.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Switch";
    }

    public enum DPTBoolValues { False, True, On = True, TRUE = True }

    /// <summary>DPT 1.002 DPT_Bool.</summary>
    public class DPTBool : DatapointType1Bit<DPTBoolValues>
    {
        public const string IDENTIFIER = "1.002";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Bool";
    }

    public enum DPTEnableValues { Disable, Enable, ENABLE = Enable }

    /// <summary>DPT 1.003 DPT_Enable.</summary>
    public class DPTEnable : DatapointType1Bit<DPTEnableValues>
    {
        public const string IDENTIFIER = "1.003";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Enable";
    }

    public enum DPTAlarmValues { NoAlarm, Alarm, Active = Alarm, On = Alarm }

    /// <summary>DPT 1.005 DPT_Alarm.</summary>
    public class DPTAlarm : DatapointType1Bit<DPTAlarmValues>
    {
        public const string IDENTIFIER = "1.005";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Alarm";
    }

    public enum DPTStepValues { Decrease, Increase, StepIncrease = Increase }

    /// <summary>DPT 1.007 DPT_Step.</summary>
    public class DPTStep : DatapointType1Bit<DPTStepValues>
    {
        public const string IDENTIFIER = "1.007";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Step";
    }

    public enum DPTUpDownValues { Up, Down }

    /// <summary>DPT 1.008 DPT_UpDown.</summary>
    public class DPTUpDown : DatapointType1Bit<DPTUpDownValues>
    {
        public const string IDENTIFIER = "1.008";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_UpDown";
    }

    public enum DPTStartValues { Stop, Start }

    /// <summary>DPT 1.010 DPT_Start.</summary>
    public class DPTStart : DatapointType1Bit<DPTStartValues>
    {
        public const string IDENTIFIER = "1.010";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Start";
    }

    public enum DPTStateValues { Inactive, Active, On = Active, on = Active }

    /// <summary>DPT 1.011 DPT_State.</summary>
    public class DPTState : DatapointType1Bit<DPTStateValues>
    {
        public const string IDENTIFIER = "1.011";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_State";
    }

    public enum DPTWindowDoorValues { Closed, Open }

    /// <summary>DPT 1.019 DPT_Window_Door.</summary>
    public class DPTWindowDoor : DatapointType1Bit<DPTWindowDoorValues>
    {
        public const string IDENTIFIER = "1.019";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Window_Door";
    }

    public enum DPTHeatCoolValues { Cooling, Heating, First = Cooling }

    /// <summary>DPT 1.100 DPT_Heat_Cool.</summary>
    public class DPTHeatCool : DatapointType1Bit<DPTHeatCoolValues>
    {
        public const string IDENTIFIER = "1.100";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Heat_Cool";
    }
}

/*
 * Adapter connection kind; TPUART is an alias of TP_UART and has the same value.
 */
namespace GALNOTO.MessageBus.Common.Message.Settings
{
    public enum EConnectionType
    {
        TP_UART,
        IP,
        USB,
        TPUART = TP_UART
    }
}

/*
 * Steps and results of a KNX connection attempt, with explicit values. The last three report the
 * outcome of TP-UART parameter checks.
 */
namespace GALNOTO.MessageBus.Common.Message.KnxConnection.Debug
{
    public enum EConnectionDebugState
    {
        ConnectingToKnxNetwork = 0,
        ConnectingToKnxNetworkFinished = 1,
        ConnectionCheckingParameters = 2,
        TpUartParametersAreOk = 3,
        TpUartConnectionParametersAreWrong = 4,
        TpUartComPortIsUsed = 5
    }
}

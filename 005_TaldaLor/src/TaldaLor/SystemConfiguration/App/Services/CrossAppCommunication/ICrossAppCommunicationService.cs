/*
 * Declares a start and stop pair, Init and Close, for cross-application communication.
 */
namespace TaldaLor.SystemConfiguration.App.Services.CrossAppCommunication;

internal interface ICrossAppCommunicationService
{
    void Init();
    void Close();
}

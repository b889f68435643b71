/*
 * Origin of a telegram; None is the default, and Rest is an alias of RestService.
 */
namespace GALNOTO.MessageBus.Common.Message.Telegram
{
    public enum BelriniaTelegramSource
    {
        None,
        KnxAdapter,
        RestService,
        LogicModule,
        EnOceanAdapter,
        YOUVI_SDK,
        Rest = RestService
    }
}

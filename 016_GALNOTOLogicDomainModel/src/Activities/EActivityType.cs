namespace GALNOTO.Logic.Domain.Model.Activities
{
    /// <summary>
    /// Kind of an activity; stored with the activity row and used to pick the request type.
    /// </summary>
    public enum EActivityType
    {
        SmartHome,
        State,
        ActionReference,
        HttpCall,
        EmailNotification,
        ToastNotification,
        KNXTelegram,
        Visu
    }
}

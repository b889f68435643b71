using System;
using GALNOTO.Logic.Domain.Model.Activities;

namespace GALNOTO.Logic.DAL.Model.Activities
{
    /// <summary>
    /// An activity is a task that is executed when being called by a trigger in the busines logic layer.
    /// </summary>
    public class Activity
    {
        // PROPERTIES

        public int Id { get; set; }

        /// <summary>
        /// Contains the type of the activity
        /// </summary>
        public EActivityType Type { get; set; }

        /// <summary>
        /// The delay of the activitiy
        /// </summary>
        public TimeSpan Delay { get; set; }

        /// <summary>
        /// The action the activity is a part of
        /// </summary>
        public Action Action { get; set; } = default!;

        /// <summary>
        /// The id of the action the activity is a part of
        /// </summary>
        public int ActionId { get; set; }

        /// <summary>
        /// the id of the devise action this activity is related to. Zero, if the activity is not 
        /// related to a devise action
        /// </summary>
        public int ActionReferenceId { get; set; }

        /// <summary>
        /// The smart home command the activity triggers, if its type is SmartHomeCommand. Saved in the smart home
        /// command table
        /// </summary>
        public SmartHomeCommand? SmartHomeCommand { get; set; }

        /// <summary>
        /// The http call command the activity triggers, if its type is HttpCallCommand. Saved in the http call
        /// command table
        /// </summary>
        public HttpCallCommand? HttpCallCommand { get; set; }

        /// <summary>
        /// The state command the activity triggers, if its type is StateCommand. Saved in the state
        /// command table
        /// </summary>
        public StateCommand? StateCommand { get; set; }

        /// <summary>
        /// The email notification the activity triggers, if its type is EmailNotification. Saved in the email notification
        /// command table
        /// </summary>
        public EmailNotification? EmailNotification { get; set; }

        /// <summary>
        /// The toast notification the activity triggers, if its type is ToastNotification. Saved in the toast notification
        /// command table
        /// </summary>
        public ToastNotification? ToastNotification { get; set; }

        /// <summary>
        /// The knx telegram command the activity triggers, if its type is KNXTelegramCommand. Saved in the knx telegram command table
        /// </summary>
        public KNXTelegramCommand? KNXTelegramCommand { get; set; }

        /// <summary>
        /// The visu action command the activity triggers, if its type is VisuActionCommand. Saved in the visu action command table
        /// </summary>
        public VisuActionCommand? VisuActionCommand { get; set; }
    }
}

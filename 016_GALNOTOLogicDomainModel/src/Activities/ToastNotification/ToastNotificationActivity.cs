/*
 * Schedules a toast notification as a delayed Activity. The constructor passes the delay to the
 * base class and tags the activity as EActivityType.ToastNotification. Execute waits out that
 * delay and then hands this same instance, with its title, content, client id and flag, to the
 * injected executor.
 */
using System;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model.SmartHome;

namespace GALNOTO.Logic.Domain.Model.Activities.ToastNotification
{
    public class ToastNotificationActivity : Activity
    {
        /// <summary>
        /// Injected once through the constructor and called only from Execute, with this activity
        /// as argument.
        /// </summary>
        readonly IActivityExecutor<ToastNotificationActivity> _Executor;
        public string Title { get; set; }
        public string Content { get; set; }
        public string ClientId { get; set; }
        public bool IsImportant { get; set; }


        public ToastNotificationActivity(string title, string content, bool isImportant, string clientId, TimeSpan delay, IActivityExecutor<ToastNotificationActivity> executor) : base(delay)
        {
            _Executor = executor;
            Type = EActivityType.ToastNotification;
            Title = title;
            Content = content;
            ClientId = clientId;
            IsImportant = isImportant;
        }

        public async override Task Execute()
        {
            // The wait must finish before the executor runs, so the notification fires no earlier
            // than Delay after Execute starts.
            await Task.Delay(Delay);
            await _Executor.Execute(this);
        }

        public override string ToString()
        {
            // The base text is followed directly by Title, and ClientId is not part of the output.
            return base.ToString() + $"Title={Title} \r\n Content={Content} \r\n IsImportant={IsImportant}";
        }
    }
}

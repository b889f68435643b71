/*
 * Runs a smart-home command as an activity: Execute logs itself, waits for Delay, then passes
 * itself to an injected executor, which reads Command to do the device work. The logger is static
 * and shared by every instance.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System.Threading.Tasks;
using GALNOTO.Logic.Domain.Interfaces;
using GALNOTO.Logic.Domain.Model.SmartHome;

namespace GALNOTO.Logic.Domain.Model.Activities
{
    public class DeviceActivity : Activity
    {
        private readonly IActivityExecutor<DeviceActivity> _activityExecutor;
        private static readonly LogManagerFactory _logger = LogManager.GetLogger<DeviceActivity>();
        private SmartHomeCommand _command;

        public DeviceActivity(SmartHomeCommand command, System.TimeSpan delay, IActivityExecutor<DeviceActivity> executor) : base(delay)
        {
            Type = EActivityType.SmartHome;
            _activityExecutor = executor;
            Command = command;
        }

        /// <summary>
        /// Same as the other constructor but with the zero delay set by the base class.
        /// </summary>
        public DeviceActivity(SmartHomeCommand command, IActivityExecutor<DeviceActivity> executor) : base()
        {
            Type = EActivityType.SmartHome;
            _activityExecutor = executor;
            Command = command;
        }

        /// <summary>
        /// The setter is private and used only by the constructors, so the command stays fixed for
        /// the activity's life.
        /// </summary>
        public SmartHomeCommand Command { get => _command; private set => _command = value; }

        public override async Task Execute()
        {
            _logger.Info("Executing {Activity}", this);

            // delay execution
            await Task.Delay(Delay);

            // execute activity
            await _activityExecutor.Execute(this);
        }

        public override string ToString()
        {
            return base.ToString() + $" [Command: {Command}, delay: {Delay}";
        }
    }
}

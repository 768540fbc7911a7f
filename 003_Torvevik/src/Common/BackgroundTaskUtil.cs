using Callisto.Controls;
using Windows.ApplicationModel.Background;

namespace Torvevik.Common
{
    class BackgroundTaskUtil
    {
        public static BackgroundTaskRegistration RegisterBackgroundTask(
            string taskEntryPoint,
            string name,
            IBackgroundTrigger trigger,
            IBackgroundCondition condition)
        {
            BackgroundTaskRegistration task = null;

            bool exists = false;
            foreach (var existing in BackgroundTaskRegistration.AllTasks)
            {
                if (existing.Value.Name == name)
                {
                    exists = true;
                    break;
                }
            }

            if (!exists)
            {
                var builder = new BackgroundTaskBuilder();
                builder.Name = name;
                builder.TaskEntryPoint = taskEntryPoint;
                builder.SetTrigger(trigger);

                if (condition != null)
                {
                    builder.AddCondition(condition);
                }

                task = builder.Register();
            }
            return task;
        }

        public static void UnregisterBackgroundTasks(string name)
        {
             foreach (var existing in BackgroundTaskRegistration.AllTasks)
            {
                if (existing.Value.Name == name)
                {
                    existing.Value.Unregister(true);
                }
            }
        }
    }
}

// Stand-in for the FluentScheduler package, which no registry here serves: only the members the site calls.
// AddJob runs the job once, after its delay, on a background thread of its own.
using System;
using System.Threading;

namespace FluentScheduler
{
    public interface IJob
    {
        void Execute();
    }

    /// <summary>
    /// Empty in this stub, unlike FluentScheduler's Registry, which schedules jobs.
    /// </summary>
    public class Registry
    {
    }

    public class Schedule
    {
        internal TimeSpan Delay;
        private int interval;

        public Schedule ToRunOnceIn(int interval)
        {
            this.interval = interval;
            return this;
        }

        public void Seconds()
        {
            Delay = TimeSpan.FromSeconds(interval);
        }
    }

    public static class JobManager
    {
        public static void AddJob(IJob job, Action<Schedule> schedule)
        {
            var s = new Schedule();
            schedule(s);
            new Thread(() =>
            {
                Thread.Sleep(s.Delay);
                try
                {
                    job.Execute();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                }
            }) { IsBackground = true }.Start();
        }
    }
}

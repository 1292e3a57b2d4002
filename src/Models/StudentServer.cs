using FluentScheduler;
using System.Web;

namespace StudentDemo.Models
{
    public class Timer : Registry
    {
        public Timer()
        {
        }
    }
    public class StudentServer
    {
        private studentContext DB = new studentContext();
        public StudentServer()
        {
        }
        public void CreateStudentInfo()
        {
            var insert = new insertJob("8888888", "测试学生", "男", DB);
            JobManager.AddJob(insert, t => t.ToRunOnceIn(10).Seconds());
        }

    }
}

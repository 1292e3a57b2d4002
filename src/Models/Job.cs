using FluentScheduler;
using System;
using System.Web;

namespace StudentDemo.Models
{
    public abstract class Job : IJob
    {
        public abstract void Execute();
        public string Name { get; set; }
        public string Sno { get; set; }
        public string Sex { get; set; }
        public DateTime CreateTime { get; set; }
    }
}

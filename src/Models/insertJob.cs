using System.Web;

namespace StudentDemo.Models
{
    public class insertJob : Job
    {
        private studentContext context { get; set; }
        public insertJob(string Sno,string Name, string Sex,studentContext context)
        {
            this.Name = Name;
            this.Sex = Sex;
            this.Sno = Sno;
            this.context = context;
        }
        public override void Execute()
        {
            student s = new student(Sno,Name,Sex);
            context.students.Add(s);
            context.SaveChanges();
        }
    }
}

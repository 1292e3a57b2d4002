using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Web;

namespace StudentDemo.Models
{
    public class studentContext : DbContext
    {
        public studentContext(): base("name=studentDb"){ }
        public DbSet<student> students { get; set; }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Configurations.Add(new studentMap());
            base.OnModelCreating(modelBuilder);
        }
    }
}

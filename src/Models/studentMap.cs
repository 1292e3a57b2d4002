using System.Data.Entity.ModelConfiguration;
using System.Web;

namespace StudentDemo.Models
{
    public class studentMap : EntityTypeConfiguration<student>
    {
        public studentMap()
        {
            this.HasKey(r=>r.sno);
        }
    }
}

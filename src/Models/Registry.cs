using FluentScheduler;
using System.Web;

namespace StudentDemo.Models
{
    public class MyRegistry : Registry
    {
        public MyRegistry()
        {

        }
    }
}

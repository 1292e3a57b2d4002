using System;
using System.Web;

namespace StudentDemo.Models
{
    [System.ComponentModel.DataAnnotations.Schema.Table("STUDENT")]
    public class student
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("sno")]
        public String sno { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("name")]
        public String name { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.Column("gender")]
        public String gender { get; set; }
        public student() { }
        public student(string sno,string name,string gender)
        {
            this.sno = sno;
            this.name = name;
            this.gender = gender;
        }
    }
}

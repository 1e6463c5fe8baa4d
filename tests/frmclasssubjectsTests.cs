using System;
using Xunit;

namespace E_MelneLor.Tests
{
    /// <summary>What frmclasssubjects' Update and Delete rest on.</summary>
    public class frmclasssubjectsTests
    {
        [Fact]
        public void Delete_Master_deletes_only_the_rows_of_the_named_id()
        {
            Db.Clear("Master_Class_Subjects");
            Connection_Class.InsUpDeleCall("Insert into Master_Class_Subjects (Process_Id, Class_Id, ClassName, Section_Id, Subject_Id) values " +
                "('CS1', 'C1', 'I', 'S1', 'SUB1'), ('CS1', 'C1', 'I', 'S1', 'SUB2'), ('CS2', 'C2', 'II', 'S1', 'SUB1'), ('CS1'' or ''1''=''1', 'C3', 'III', 'S1', 'SUB1')");
            new General_Used_Functions().Delete_Master("Master_Class_Subjects", "CS1", "Process_ID", null);
            Assert.Equal("CS1' or '1'='1,CS2", Db.Scalar("Select group_concat(Process_Id order by Process_Id) from Master_Class_Subjects"));
        }
    }
}

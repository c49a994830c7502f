/*
 * Name parts mirroring EmployeeName as plain strings, with no behavior.
 */
namespace EmployeeComplexType
{
    public class Name
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Salutation { get; set; }
    }
}

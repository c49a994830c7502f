/*
 * Four string parts of an employee's name, held inside Employee, unchecked.
 */
namespace EmployeeComplexType
{
    public class EmployeeName
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Salutation { get; set; }
    }
}

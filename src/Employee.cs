/*
 * Employee entity identified by EmployeeID, with its name and address grouped as nested objects.
 */
namespace EmployeeComplexType
{
    public class Employee
    {
        public int EmployeeID { get; set; }
        public EmployeeAddress EmployeeAddress { get; set; }
        public EmployeeName EmployeeName { get; set; }

        /// <summary>
        /// A new entity starts with empty name and address objects rather than null ones.
        /// </summary>
        public Employee()
        {
			this.EmployeeAddress = new EmployeeAddress();
            this.EmployeeName = new EmployeeName();
        }
    }
}

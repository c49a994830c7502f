/*
 * Five string fields of an employee's address, held inside Employee, with no validation.
 */
namespace EmployeeComplexType
{
    public class EmployeeAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
    }
}

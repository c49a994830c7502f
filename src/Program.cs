/*
 * Writes two employees through one context, then reads every stored employee through a fresh
 * context and prints each to the console. The first context's SaveChanges must finish before the
 * second context queries, so the new rows are there to read.
 */
using System;

namespace EmployeeComplexType
{
    class Program
    {
        static void Main(string[] args)
        {
            // Each context is disposed at the end of its using block, which releases its
            // connection.
            using (var db = new EFEmployeeEntities())
            {
                var name1 = new EmployeeName
                {
                    FirstName = "John",
                    MiddleName = "M",
                    LastName = "Doe",
                    Salutation = "Jr."
                };
                var name2 = new EmployeeName
                {
                    FirstName = "Jane",
                    MiddleName = "J",
                    LastName = "Doe",
                    Salutation = "Sir."
                };

                var address1 = new EmployeeAddress
                {
                    AddressLine1 = "123 Elm street",
                    AddressLine2 = "ABC",
                    City = "SanMateo",
                    State = "CA",
                    ZipCode = "94403"
                };
                var address2 = new EmployeeAddress
                {
                    AddressLine1 = "222 Baker St.",
                    AddressLine2 = "APT#777",
                    City = "St.Louis",
                    State = "MO",
                    ZipCode = "64133"
                };

                // Add only marks the entities for insertion, and nothing reaches the database
                // until SaveChanges below.
                db.Employee.Add(new Employee { EmployeeName = name1, EmployeeAddress = address1 });
                db.Employee.Add(new Employee { EmployeeName = name2, EmployeeAddress = address2 });
                db.SaveChanges();
            }

            // A new context tracks no entities, so the loop reads rows from the database rather
            // than from memory.
            using (var db = new EFEmployeeEntities())
            {
                Console.WriteLine("Employee");
                // Enumerating the set runs the query, and rows left by earlier runs are listed
                // too, since nothing is cleared first.
                foreach (Employee employee in db.Employee)
                {
                    Console.WriteLine("{0} {1}", employee.EmployeeName.FirstName, employee.EmployeeName.LastName);
                    Console.WriteLine("{0}", employee.EmployeeAddress.AddressLine1);
                    Console.WriteLine("{0}", employee.EmployeeAddress.AddressLine2);
                    // For the first employee this prints "SanMateo,CA 94403".
                    Console.WriteLine("{0},{1} {2}", employee.EmployeeAddress.City, employee.EmployeeAddress.State, employee.EmployeeAddress.ZipCode);
                    Console.WriteLine();
                }
            }
        }
    }
}

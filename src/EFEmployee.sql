CREATE TABLE Employee (
    EmployeeID integer PRIMARY KEY AUTOINCREMENT,
    AddressLine1 nvarchar,
    AddressLine2 nvarchar,
    City nvarchar,
    State nvarchar,
    ZipCode nvarchar,
    FirstName nvarchar,
    MiddleName nvarchar,
    LastName nvarchar,
    Salutation nvarchar
);

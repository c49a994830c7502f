/*
 * Entity Framework context that exposes the Employee set, with its model and database taken from
 * the connection string named EFEmployeeEntities.
 */
namespace EmployeeComplexType
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class EFEmployeeEntities : DbContext
    {
        public EFEmployeeEntities()
            : base("name=EFEmployeeEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First from building a model, so the context must rely on
            // the model in the named connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Employee> Employee { get; set; }
    }
}

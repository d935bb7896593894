/*
 * Entity Framework context over the connection string named ctx, exposing stored review records
 * through Table.
 */
namespace WebApplication1.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class PaperContext : DbContext
    {
        public PaperContext()
            : base("name=ctx")
        {
        }

        public virtual DbSet<Table> Table { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Refuses code-based model building, so the mapping must come from ctx.
            throw new UnintentionalCodeFirstException();
        }
    }
}

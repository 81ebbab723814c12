/*
 * EF Core context exposing the one PouringOrderRecords table; its options, SQLite on the
 * PouringOrder connection string, come from the module.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.PouringOrder.Records;

namespace Zalvotia.Ics.PouringOrder.EntityFrameworkCore;

public class PouringOrderDbContext : DbContext
{
    public DbSet<PouringOrderRecord> PouringOrderRecords { get; set; }

    public PouringOrderDbContext(DbContextOptions<PouringOrderDbContext> options)
        : base(options)
    {
    }
}

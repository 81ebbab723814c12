/*
 * Serves records from PouringOrderDbContext as DTOs through the module's keyed AutoMapper
 * instance. All three updates share one path: find the tracked record, copy the input's fields
 * onto it, save, then map the entity back out.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.PouringOrder.EntityFrameworkCore;
using Zalvotia.Ics.PouringOrder.Records.Dtos;
using Zalvotia.Ics.PouringOrder.Web;

namespace Zalvotia.Ics.PouringOrder.Records;

public class PouringOrderRecordAppService : IPouringOrderRecordAppService, ITransientDependency
{
    private readonly PouringOrderDbContext _dbContext;
    private readonly IMapper _mapper;

    /// <summary>
    /// The mapper is the keyed singleton registered under PouringOrderWebModule, which holds this
    /// module's profiles.
    /// </summary>
    public PouringOrderRecordAppService(PouringOrderDbContext dbContext,
        [FromKeyedServices(typeof(PouringOrderWebModule))] IMapper mapper)
    {
        _dbContext = dbContext;
        _mapper = mapper;
    }

    public async Task<List<PouringOrderRecordDto>> GetListAsync()
        => _mapper.Map<List<PouringOrderRecordDto>>(await _dbContext.PouringOrderRecords.ToListAsync());

    public async Task<PouringOrderRecordDto> GetAsync(Guid id)
        => _mapper.Map<PouringOrderRecordDto>(await FindAsync(id));

    public Task<PouringOrderRecordDto> UpdateAsync(Guid id, UpdatePouringOrderRecordDto input)
        => CopyOntoRecordAsync(id, input);

    public Task<PouringOrderRecordDto> UpdateQualityAsync(Guid id, UpdatePouringOrderRecordQualityDto input)
        => CopyOntoRecordAsync(id, input);

    public Task<PouringOrderRecordDto> UpdateSecurityAsync(Guid id, UpdatePouringOrderRecordSecurityDto input)
        => CopyOntoRecordAsync(id, input);

    /// <summary>
    /// Copies the update DTO's fields onto the stored record; the fields it lacks keep their values.
    /// </summary>
    private async Task<PouringOrderRecordDto> CopyOntoRecordAsync<TInput>(Guid id, TInput input)
    {
        var record = await FindAsync(id);
        // Mapping into the tracked entity, rather than a new one, lets change tracking mark only
        // the copied members as modified.
        _mapper.Map(input, record);
        await _dbContext.SaveChangesAsync();
        // Mapped after the save, so the result shows the values that were written.
        return _mapper.Map<PouringOrderRecordDto>(record);
    }

    /// <summary>
    /// SingleAsync throws InvalidOperationException when no record has the id, so reads and updates
    /// of an unknown id fail rather than return null.
    /// </summary>
    private Task<PouringOrderRecord> FindAsync(Guid id)
        => _dbContext.PouringOrderRecords.SingleAsync(record => record.Id == id);
}

using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.PouringOrder.Records.Dtos;

namespace Zalvotia.Ics.PouringOrder.Records;

/// <summary>
/// The module's HTTP API: the records that the list pages load.
/// </summary>
[ApiController]
[Route("api/pouring-order/records")]
public class PouringOrderRecordController : ControllerBase
{
    private readonly IPouringOrderRecordAppService _service;

    public PouringOrderRecordController(IPouringOrderRecordAppService service)
    {
        _service = service;
    }

    [HttpGet]
    public Task<List<PouringOrderRecordDto>> GetListAsync()
        => _service.GetListAsync();
}

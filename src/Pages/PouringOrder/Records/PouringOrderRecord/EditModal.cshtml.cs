/*
 * Edit modal for one pouring-order record: GET loads it by Id through the app service and maps it
 * into the edit view model, and POST maps the posted view model to an update DTO and saves it
 * under the same Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.PouringOrder.Records;
using Zalvotia.Ics.PouringOrder.Records.Dtos;

namespace Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecord;

public class EditModalModel : PouringOrderPageModel
{
    /// <summary>
    /// Bound on GET as well, so the query Id reaches OnGetAsync; the hidden field sends it back on
    /// POST.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    public Guid? ComponentId { get; set; }

    [BindProperty]
    public ViewModels.EditPouringOrderRecordViewModel ViewModel { get; set; }

    private readonly IPouringOrderRecordAppService _service;

    public EditModalModel(IPouringOrderRecordAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ComponentId = dto.ComponentId;
        ViewModel = ObjectMapper.Map<PouringOrderRecordDto, ViewModels.EditPouringOrderRecordViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<ViewModels.EditPouringOrderRecordViewModel, UpdatePouringOrderRecordDto> (ViewModel);
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}

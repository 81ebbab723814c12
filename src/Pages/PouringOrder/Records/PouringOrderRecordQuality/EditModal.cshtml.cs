/*
 * Quality-check modal for a pouring-order record. GET loads the record and maps its quality
 * fields, prefilling a pass when it is unchecked. POST stamps the current user, maps to a quality
 * update DTO and saves it through UpdateQualityAsync under the hidden Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.PouringOrder.Enums;
using Zalvotia.Ics.PouringOrder.Records;
using Zalvotia.Ics.PouringOrder.Records.Dtos;

namespace Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecordQuality;

public class EditModalModel : PouringOrderPageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }
    
    
    [BindProperty]
    public ViewModels.EditPouringOrderRecordQualityViewModel ViewModel { get; set; }

    private readonly IPouringOrderRecordAppService _service;

    public EditModalModel(IPouringOrderRecordAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<PouringOrderRecordDto, ViewModels.EditPouringOrderRecordQualityViewModel>(dto);
        // Only an unchecked record gets defaults: Success, server-local now and the current user's
        // name. A checked record shows its stored values.
        if(dto.QualityState== PouringOrderCheckState.NotChecked)
        {
            ViewModel.QualityState = UpdatePouringOrderCheckState.Success;
            ViewModel.QualityTime = DateTime.Now;
            ViewModel.QualityUserName = CurrentUser.Name;
        }
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // Overwrites whatever name was posted, so the saved checker is the signed-in user.
        ViewModel.QualityUserName = CurrentUser.Name;
        var dto = ObjectMapper.Map<ViewModels.EditPouringOrderRecordQualityViewModel, UpdatePouringOrderRecordQualityDto>(ViewModel);
        await _service.UpdateQualityAsync(Id, dto);
        return NoContent();
    }
}

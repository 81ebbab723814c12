/*
 * Security-check modal for a pouring-order record, run the same way as the quality one. GET maps
 * the record into the security view model and prefills a pass for unchecked records. POST stamps
 * the current user and saves through UpdateSecurityAsync under the hidden Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.PouringOrder.Enums;
using Zalvotia.Ics.PouringOrder.Records;
using Zalvotia.Ics.PouringOrder.Records.Dtos;

namespace Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecordSecurity;

public class EditModalModel : PouringOrderPageModel
{
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }
    
    
    [BindProperty]
    public ViewModels.EditPouringOrderRecordSecurityViewModel ViewModel { get; set; }

    private readonly IPouringOrderRecordAppService _service;

    public EditModalModel(IPouringOrderRecordAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<PouringOrderRecordDto, ViewModels.EditPouringOrderRecordSecurityViewModel>(dto);
        // Defaults apply only when SecurityState is NotChecked: Success, server-local now and the
        // current user's name.
        if (dto.SecurityState == PouringOrderCheckState.NotChecked)
        {
            ViewModel.SecurityState = UpdatePouringOrderCheckState.Success;
            ViewModel.SecurityTime = DateTime.Now;
            ViewModel.SecurityUserName = CurrentUser.Name;
        }
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // Replaces the posted name, so the stored checker is the signed-in user.
        ViewModel.SecurityUserName = CurrentUser.Name;
        var dto = ObjectMapper.Map<ViewModels.EditPouringOrderRecordSecurityViewModel, UpdatePouringOrderRecordSecurityDto>(ViewModel);
        await _service.UpdateSecurityAsync(Id, dto);
        return NoContent();
    }
}

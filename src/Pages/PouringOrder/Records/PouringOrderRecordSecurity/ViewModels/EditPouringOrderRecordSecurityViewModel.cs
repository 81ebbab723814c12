/*
 * Form fields for a record's security check. They mirror the quality form but add a required
 * Recipe input, so the recipe can be set during this check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.PouringOrder.Localization;
using Zalvotia.Ics.PouringOrder.Enums;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecordSecurity.ViewModels;

public class EditPouringOrderRecordSecurityViewModel
{
    [Display(Name = "PouringOrderRecordSecurityState")]
    public UpdatePouringOrderCheckState SecurityState { get; set; }

    [ReadOnlyInput]
    [Display(Name = "PouringOrderRecordSecurityUserId")]
    public string SecurityUserName { get; set; }

    [DataType (DataType.Date)]
    [Display(Name = "PouringOrderRecordSecurityTime")]
    public DateTime? SecurityTime { get; set; }

    /// <summary>
    /// [Required] rejects null, empty and whitespace-only text, so validation fails without a
    /// recipe.
    /// </summary>
    [Required]
    [Display(Name = "PouringOrderRecordRecipe")]
    public string Recipe { get; set; }

    [TextArea(Rows = 4)]
    [Display(Name = "PouringOrderRecordSecurityRemark")]
    public string SecurityRemark { get; set; }
}

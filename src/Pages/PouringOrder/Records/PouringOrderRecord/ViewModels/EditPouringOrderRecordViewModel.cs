/*
 * Form model for editing an existing pouring-order record. It matches the create form field for
 * field, except that it has no ProjectId, UnitProjectId, PartProjectId or ComponentId, so an edit
 * post carries none of those IDs. The editable inputs are PouringTime, ConsPos, BetLev, ProdMete,
 * WorkerName, Remark and State; Code is read-only and the rest travel in hidden fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.PouringOrder.Enums;
using Zalvotia.Ics.PouringOrder.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
namespace Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecord.ViewModels;

public class EditPouringOrderRecordViewModel
{

    [HiddenInput]
    [Display(Name = "PouringOrderRecordName")]
    public string Name { get; set; }

    [ReadOnlyInput]
    [Display(Name = "PouringOrderRecordCode")]
    public string Code { get; set; }

    [HiddenInput]
    [Display(Name = "PouringOrderRecordProjectId")]
    public string ProjectName { get; set; }

    /// <summary>
    /// Date-only input, so the time of day on the loaded record is not edited here.
    /// </summary>
    [Required]
    [DataType(DataType.Date)]
    [Display(Name = "PouringOrderRecordPouringTime")]
    public DateTime PouringTime { get; set; }

    [Display(Name = "PouringOrderRecordConsPos")]
    public string ConsPos { get; set; }

    [Display(Name = "PouringOrderRecordBetLev")]
    public string BetLev { get; set; }

    [HiddenInput]
    [Display(Name = "PouringOrderRecordRecipe")]
    public string Recipe { get; set; }

    [Display(Name = "PouringOrderRecordProdMete")]
    public double ProdMete { get; set; }

    [Display(Name = "PouringOrderRecordWorkerName")]
    public string WorkerName { get; set; }

    [TextArea(Rows = 3)]
    [Display(Name = "PouringOrderRecordRemark")]
    public string Remark { get; set; }

    /// <summary>
    /// Same UpdatePouringOrderCheckState enum as the quality and security forms.
    /// </summary>
    [Display(Name = "PouringOrderRecordState")]
    public UpdatePouringOrderCheckState State { get; set; }
    [HiddenInput]
    public string NewComponentType { get; set; }
    [HiddenInput]
    public string ComponentCode { get; set; }

    /// <summary>
    /// Hidden values are posted back as rendered and mapped into the update DTO with the rest.
    /// </summary>
    [HiddenInput]
    public int ProjectInCodeNo { get; set; }
    [HiddenInput]
    public string UniqueNo { get; set; }
    [HiddenInput]
    public string Size { get; set; }
    [HiddenInput]
    public float CubicMeter { get; set; }
    [HiddenInput]
    public string Sling { get; set; }
    [HiddenInput]
    public string Concrete { get; set; }
    [HiddenInput]
    public string Feature { get; set; }
}

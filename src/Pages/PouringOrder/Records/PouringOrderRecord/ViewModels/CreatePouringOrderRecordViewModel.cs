/*
 * Form model for creating a pouring-order record. PouringTime, ConsPos, BetLev, ProdMete,
 * WorkerName, Remark and State are editable inputs, and Code is shown read-only. Every other
 * property travels in a hidden field, so the post returns it as it was rendered.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.PouringOrder.Enums;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.PouringOrder.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecord.ViewModels;

public class CreatePouringOrderRecordViewModel
{
    [HiddenInput]
    [Display(Name = "PouringOrderRecordName")]
    public string Name { get; set; }

    [ReadOnlyInput]
    [Display(Name = "PouringOrderRecordCode")]
    public string Code { get; set; }

    [HiddenInput]
    [Display(Name = "PouringOrderRecordProjectId")]
    public Guid ProjectId { get; set; }

    [HiddenInput]
    [Display(Name = "PouringOrderRecordUnitProjectId")]
    public Guid UnitProjectId { get; set; }

    [HiddenInput]
    [Display(Name = "PouringOrderRecordPartProjectId")]
    public Guid PartProjectId { get; set; }

    /// <summary>
    /// Nullable, so a record may be created with no component; an empty hidden value binds as null.
    /// </summary>
    [HiddenInput]
    [Display(Name = "PouringOrderRecordComponentId")]
    public Guid? ComponentId { get; set; }
    [HiddenInput]
    [Display(Name = "PouringOrderRecordProjectId")]
    public string ProjectName { get; set; }

    /// <summary>
    /// Date-only input. [Required] on a non-nullable DateTime passes whenever a date binds, and an
    /// empty value fails model binding instead.
    /// </summary>
    [Required]
    [DataType (DataType.Date)]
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
    /// Typed with UpdatePouringOrderCheckState, the same enum the quality and security forms use.
    /// </summary>
    [Display(Name = "PouringOrderRecordState")]
    public UpdatePouringOrderCheckState State { get; set; }
    [HiddenInput]
    public string NewComponentType { get; set; }
    [HiddenInput]
    public string ComponentCode { get; set; }

    /// <summary>
    /// The hidden fields below carry component details; the numeric ones, ProjectInCodeNo and
    /// CubicMeter, give a model-binding error on empty or non-numeric text rather than defaulting
    /// to zero.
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

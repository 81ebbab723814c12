/*
 * Form fields for a record's quality check: the state, the checker's name shown read-only, the
 * check date and remarks. The quality edit modal fills them on GET and maps them to the quality
 * update DTO on POST.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.PouringOrder.Localization;
using Zalvotia.Ics.PouringOrder.Enums;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecordQuality.ViewModels;

public class EditPouringOrderRecordQualityViewModel
{
	[Display(Name = "PouringOrderRecordQualityState")]
	public UpdatePouringOrderCheckState QualityState { get; set; }

	/// <summary>
	/// Read-only in the form; the POST handler replaces it anyway.
	/// </summary>
	[ReadOnlyInput]
	[Display(Name = "PouringOrderRecordQualityUserId")]
	public string QualityUserName { get; set; }

	[DataType (DataType.Date)]
	[Display(Name = "PouringOrderRecordQualityTime")]
	public DateTime? QualityTime { get; set; }

	[TextArea(Rows = 4)]
	[Display(Name = "PouringOrderRecordQualityRemark")]
	public string QualityRemark { get; set; }
}

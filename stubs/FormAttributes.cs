// Stand-ins for form attributes of ABP's Volo.Abp.AspNetCore.Mvc.UI.Bootstrap; _DynamicForm renders them.
namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public class ReadOnlyInputAttribute : Attribute
{
}

public class TextAreaAttribute : Attribute
{
    public int Rows { get; set; }
}

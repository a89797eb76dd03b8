/*
 * Fills a table with rows built by reflection from a view model collection. Razor binds the
 * source-model attribute to a model expression, and ProcessAsync enumerates that value, writing
 * one row per item and one cell per public property.
 */
using Microsoft.AspNetCore.Razor.TagHelpers;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace MVC_TagHelper.CustomTagHelper
{
    /// <summary>
    /// The helper runs only on table elements that carry both attributes.
    /// </summary>
    [HtmlTargetElement("table", Attributes = "generate-rows,source-model")]
    public class TableTagHelper:TagHelper
    {
        [HtmlAttributeName("generate-rows")]
        public int RepeatCount { get; set; }


        [HtmlAttributeName("source-model")]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.ModelExpression DataModel { get; set; }

        public async override Task ProcessAsync(TagHelperContext context, TagHelperOutput output)
        {
            // A null or non-enumerable model fails this cast, so the table keeps its authored
            // content.
            var productList = DataModel.Model as IEnumerable;

            if (productList != null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in productList)
                {
                    PropertyInfo[] props = item.GetType().GetProperties();

                    string str = "<tr>";
                    for (int index = 0; index < props.Length; index++)
                    {
                        // A null property value concatenates as an empty string, which gives an
                        // empty cell.
                        str += "<td>" + item.GetType().GetProperty(props[index].Name).GetValue(item, null) + "</td>";
                    }
                    str += "</tr>";

                    sb.Append(str);
                }

                // Replaces, rather than appends to, whatever the table held in markup.
                output.Content.SetHtmlContent(sb.ToString());
            }
        }
    }
}

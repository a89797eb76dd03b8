/*
 * Tests TableTagHelper without a server. Process wraps a model in a ModelExpression, runs the
 * helper against a bare table output and returns the resulting content. One test checks the rows
 * built from a product array, and the other checks that a non-sequence model leaves the content as
 * it was.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;
using MVC_TagHelper.CustomTagHelper;
using MVC_TagHelper.Models;
using Xunit;

namespace MVC6_TagHelpers.Tests
{
    public class TableTagHelperTests
    {
        private static async Task<string> Process(object model)
        {
            // The declared type is object, so the array or int reaches the helper only as the
            // runtime model value.
            var explorer = new EmptyModelMetadataProvider().GetModelExplorerForType(typeof(object), model);
            var helper = new TableTagHelper { DataModel = new ModelExpression("Model", explorer) };
            var context = new TagHelperContext(new TagHelperAttributeList(), new Dictionary<object, object>(), "table");
            var output = new TagHelperOutput("table", new TagHelperAttributeList(),
                (_, _) => Task.FromResult<TagHelperContent>(new DefaultTagHelperContent()));
            // Seeds known content so a test can tell whether the helper replaced it.
            output.Content.SetContent("as it was");
            await helper.ProcessAsync(context, output);
            return output.Content.GetContent();
        }

        [Fact]
        public async Task SequenceGivesOneRowPerItemAndOneCellPerProperty()
        {
            var products = new[]
            {
                new Product { ProductId = 7, ProductName = "A", Price = 2m },
                new Product { ProductId = 8, ProductName = "B", Price = 5m }
            };
            // Cells follow the order ProductId, ProductName, Price, and 2m renders as "2".
            Assert.Equal("<tr><td>7</td><td>A</td><td>2</td></tr><tr><td>8</td><td>B</td><td>5</td></tr>",
                await Process(products));
        }

        [Fact]
        public async Task ModelThatIsNotASequenceLeavesTableAsItWas()
        {
            Assert.Equal("as it was", await Process(42));
        }
    }
}

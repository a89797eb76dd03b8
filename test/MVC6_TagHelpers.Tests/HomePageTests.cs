/*
 * Boots the whole app in memory and checks that the rendered home page contains a table of six
 * product rows.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace MVC6_TagHelpers.Tests
{
    public class HomePageTests
    {
        [Fact]
        public async Task HomePageShowsTheSixProductsAsRows()
        {
            using var factory = new WebApplicationFactory<Program>();
            var html = await factory.CreateClient().GetStringAsync("/");
            // The match is exact, so any whitespace or attribute that the view adds between these
            // tags makes the test fail.
            Assert.Contains("<table><tr><td>1</td><td>P1</td><td>3000</td></tr><tr><td>2</td><td>P2</td><td>3100</td></tr>"
                + "<tr><td>3</td><td>P3</td><td>3400</td></tr><tr><td>4</td><td>P4</td><td>3700</td></tr>"
                + "<tr><td>5</td><td>P5</td><td>4000</td></tr><tr><td>6</td><td>P6</td><td>3200</td></tr></table>", html);
        }
    }
}

/*
 * Builds a new sample product list on each Index request and passes it as the model to the default
 * view.
 */
using Microsoft.AspNetCore.Mvc;
using MVC_TagHelper.Models;
using System;

namespace MVC6_TagHelpers.Controllers
{
    public class HomeController : Controller
    {
        // GET: /<controller>/
        public IActionResult Index()
        {
            ProductStore store = new ProductStore();
            return View(store);
        }
    }
}

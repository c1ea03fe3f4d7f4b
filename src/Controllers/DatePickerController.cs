/*
 * Serves the date picker page, building a view model whose date is set to today before handing it
 * to the view.
 */
using System;
using System.Web;
using System.Web.Mvc;
using WebApplication1.Models;

namespace WebApplication1.Controllers
{
    public class DatePickerController : Controller
    {
        // GET: DatePicker
        public ActionResult Index()
        {
            var model = new DatePickerSampleViewModel();
            // DateTime.Today has a zero time of day, so only the calendar date reaches the view.
            model.DirectDateModel = DateTime.Today;
            return View(model);
        }
    }
}

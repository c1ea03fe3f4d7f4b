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
            // The view receives a model whose date was never set.
            var model = new DatePickerSampleViewModel();
            return View(model);
        }
    }
}

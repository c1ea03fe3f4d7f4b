/*
 * Serves an empty start page and a grid data action that returns the products held by a
 * ProductList this controller creates.
 */
using System;
using System.Web;
using System.Web.Mvc;
using WebApplication1.Models;
using Infragistics.Web.Mvc;

namespace WebApplication1.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// The field initializer seeds fifty new products each time the controller is constructed,
        /// so edits to them last only as long as this instance.
        /// </summary>
        ProductList pl = new ProductList();
        public ActionResult Index()
        {
            return View();
        }

        [GridDataSourceAction]
        public ActionResult GetGridData()
        {   

            return View(pl.GetProductList());
        
        }

    }
}

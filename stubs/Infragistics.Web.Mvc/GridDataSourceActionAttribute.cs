// Stand-in for Infragistics.Web.Mvc, which no registry serves: the action's view model is sent as JSON.
using System.Web.Mvc;

namespace Infragistics.Web.Mvc
{
    public class GridDataSourceActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResult;
            if (view != null)
                filterContext.Result = new JsonResult { Data = view.Model, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
    }
}

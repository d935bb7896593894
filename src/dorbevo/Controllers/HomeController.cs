using System;
using System.Web.Mvc;

namespace dorbevo.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult save([Bind(Exclude = "Id")] WebApplication1.Models.Table obj)
        {
            if (!ModelState.IsValid)
                return View("Index", obj);
            using (WebApplication1.Models.PaperContext g = new WebApplication1.Models.PaperContext())
            {
                obj.submission_date = DateTime.Now.Date;
                g.Table.Add(obj);
                g.SaveChanges();
            }
            return RedirectToAction("Index");
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}

/*
 * MVC controller for the review form: save validates a posted Table, stamps its date, inserts it
 * through a short-lived PaperContext and redirects to Index.
 */
using System;
using System.Web.Mvc;
using WebApplication1.Models;

namespace dorbevo.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult save([Bind(Exclude = "Id")] Table review)
        {
            // Invalid input redisplays Index with the posted values and errors, skipping the
            // insert.
            if (!ModelState.IsValid)
                return View("Index", review);
            using (PaperContext db = new PaperContext())
            {
                review.submission_date = DateTime.Now.Date;
                db.Table.Add(review);
                db.SaveChanges();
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

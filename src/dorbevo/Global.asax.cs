/*
 * Registers the default MVC route, then builds an EF model of Table mapped to public."Table" and
 * saves its three EDMX sections under App_Data as Paper.* files.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Linq;
using WebApplication1.Models;

namespace dorbevo
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });

            // PaperContext is database-first: its conceptual, store and mapping models are written from Table.
            var builder = new DbModelBuilder();
            builder.Entity<Table>().ToTable("Table", "public");
            var edmx = new XDocument();
            using (var writer = edmx.CreateWriter())
                EdmxWriter.WriteEdmx(builder.Build(new DbProviderInfo("Npgsql", "2008")), writer);
            // CreateDirectory also returns an existing folder, so repeated starts reuse it and
            // overwrite the files.
            var dir = Directory.CreateDirectory(Server.MapPath("~/App_Data")).FullName;
            int i = 0;
            // Extensions are assigned by position, so each section's file name depends on the
            // order in which EdmxWriter emits the sections.
            foreach (var model in edmx.Root.Elements().First().Elements())
                model.Elements().First().Save(Path.Combine(dir, "Paper." + new[] { "csdl", "msl", "ssdl" }[i++]));
        }
    }
}

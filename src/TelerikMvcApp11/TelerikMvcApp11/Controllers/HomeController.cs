/*
 * Serves the site's pages and the JSON endpoints behind a Kendo grid of provision maps. One static
 * two-student list is shared by every request, while each session lazily gets its own ten
 * provision rows on the first read of Provisions. Reads run those rows through ToDataSourceResult,
 * and updates return the posted model as a one-row result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using TelerikMvcApp11.Models;

namespace TelerikMvcApp11.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// Static, so all sessions share one list, and every generated row points to this same
        /// instance.
        /// </summary>
        private static List<BasicStudentProvisionMapModel> Students = new List<BasicStudentProvisionMapModel> {
            new BasicStudentProvisionMapModel{
                ID = "1",
                Text = "Student 1"
            },
            new BasicStudentProvisionMapModel{
                ID = "2",
                Text = "Student 2"
            }
        };
        
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";

            return View();
        }

        private List<ProvisionMapModel> Provisions
        {
            get
            {
                // The as cast gives null when the key is absent, which triggers building the rows.
                var list = Session["provisions"] as List<ProvisionMapModel>;
                if (list == null)
                {
                    // Sets the session entry and the local together: ten rows with new Guids,
                    // other fields at defaults.
                    Session["provisions"] = list = Enumerable.Range(0, 10)
                        .Select(index => new ProvisionMapModel
                        {
                            ID = Guid.NewGuid(),
                            StudentList = Students
                        }).ToList();
                }
                return list;
            }
        }

        public ActionResult ReadProvisionMap([DataSourceRequest]DataSourceRequest request)
        {
            // Applies the grid's paging, sorting and filtering from request to the session rows.
            return Json(Provisions.ToDataSourceResult(request));
        }

        public ActionResult UpdateProvisionMap([DataSourceRequest]DataSourceRequest request, ProvisionMapModel model)
        {
            // A one-element array gives the grid the same result shape as a read.
            return Json(new[] { model }.ToDataSourceResult(request));
        }

        public ActionResult ReadStudents()
        {
            // AllowGet is needed because MVC refuses JSON responses to GET requests by default.
            return Json(Students, JsonRequestBehavior.AllowGet);
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your app description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}

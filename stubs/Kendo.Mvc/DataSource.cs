// Stand-in for Telerik's Kendo.Mvc: only what the site calls (Kendo UI's aspnetmvc-ajax paging and sorting).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Kendo.Mvc.UI;

namespace Kendo.Mvc.UI
{
    public class DataSourceRequest
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string Sort { get; set; }
    }

    public class DataSourceResult
    {
        public IEnumerable Data { get; set; }
        public int Total { get; set; }
        public object Errors { get; set; }
    }

    public class DataSourceRequestAttribute : CustomModelBinderAttribute, IModelBinder
    {
        public override IModelBinder GetBinder()
        {
            return this;
        }

        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var request = controllerContext.HttpContext.Request;
            int page, pageSize;
            int.TryParse(request["page"], out page);
            int.TryParse(request["pageSize"], out pageSize);
            // Reads only page, pageSize and sort; unlike Kendo's binder, this stub drops filter,
            // group and aggregate parameters.
            return new DataSourceRequest { Page = page, PageSize = pageSize, Sort = request["sort"] };
        }
    }
}

namespace Kendo.Mvc.Extensions
{
    public static class QueryableExtensions
    {
        public static DataSourceResult ToDataSourceResult<T>(this IEnumerable<T> enumerable, DataSourceRequest request)
        {
            var items = enumerable.OrderBy(item => 0);
            foreach (var sort in (request.Sort ?? "").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = sort.Split('-');
                var property = typeof(T).GetProperty(parts[0]);
                Func<T, object> key = item => property.GetValue(item, null);
                items = parts[1] == "desc" ? items.ThenByDescending(key) : items.ThenBy(key);
            }
            // Unlike Kendo, this stub applies no filtering or grouping, so Total is always the
            // full input count.
            var data = request.PageSize > 0 ? items.Skip((request.Page - 1) * request.PageSize).Take(request.PageSize) : items;
            return new DataSourceResult { Data = data.ToList(), Total = enumerable.Count() };
        }
    }
}

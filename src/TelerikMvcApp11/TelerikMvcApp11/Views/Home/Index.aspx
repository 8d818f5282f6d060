<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<meta charset="utf-8" />
<title>Home</title>
<link rel="stylesheet" href="<%= Url.Content("~/node_modules/@progress/kendo-theme-default/dist/all.css") %>" />
<script src="<%= Url.Content("~/node_modules/jquery/dist/jquery.min.js") %>"></script>
<script src="<%= Url.Content("~/node_modules/@progress/kendo-ui/umd/kendo.all.min.js") %>"></script>
<script src="<%= Url.Content("~/node_modules/@progress/kendo-ui/umd/kendo.aspnetmvc.min.js") %>"></script>
<h2><%: ViewBag.Message %></h2>
<div id="grid"></div>
<script>
    $("#grid").kendoGrid({
        dataSource: {
            type: "aspnetmvc-ajax",
            transport: {
                read: { url: "<%= Url.Action("ReadProvisionMap") %>" },
                update: { url: "<%= Url.Action("UpdateProvisionMap") %>" }
            },
            schema: { data: "Data", total: "Total", errors: "Errors", model: { id: "ID" } },
            pageSize: 5,
            serverPaging: true,
            serverSorting: true
        },
        pageable: true,
        sortable: true,
        editable: "inline",
        columns: ["Name", "Details", {
            field: "StudentList",
            sortable: false,
            template: "#= StudentList.map(function (student) { return student.Text; }).join(', ') #",
            editor: function (container) {
                $("<select multiple data-bind='value: StudentList'/>").appendTo(container).kendoMultiSelect({
                    dataTextField: "Text",
                    dataValueField: "ID",
                    dataSource: { transport: { read: "<%= Url.Action("ReadStudents") %>" } }
                });
            }
        }, { command: "edit" }]
    });
</script>

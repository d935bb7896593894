<%@ Application Inherits="dorbevo.MvcApplication" %>

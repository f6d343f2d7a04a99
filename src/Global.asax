<%@ Application Inherits="BootstrapPractice.MvcApplication" %>

<%@ Application Inherits="StudentDemo.MvcApplication" Language="C#" %>

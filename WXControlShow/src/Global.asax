<%@ Application Codebehind="Global.asax.cs" Inherits="WXControlShow.Global" Language="C#" %>

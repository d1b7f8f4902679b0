<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="test1.aspx.cs" Inherits="WXControlShow.test1" %>

<!DOCTYPE html>
<html>
<head>
    <title>test1</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>

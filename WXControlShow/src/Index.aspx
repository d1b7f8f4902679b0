<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="WXControlShow.Index" %>

<%@ Register Assembly="WXFlexigrid" Namespace="WXFlexigrid" TagPrefix="cc1" %>

<!DOCTYPE html>
<html>
<head runat="server">
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <title>WXFlexigrid</title>
    <script type="text/javascript">
        function showChecked(name, grid) {
            alert($("#hid_checkids_WXFlexigridLove1").val());
        }
        function showRowId(id) {
            alert(id);
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
    <cc1:WXFlexigridLove ID="WXFlexigridLove1" runat="server" WX_url="test1.aspx" WX_sortname="CID"
        WX_isShowOperFunHeader="操作">
        <WX_ParamsList>
            <cc1:WX_Params name="act" value="list" />
        </WX_ParamsList>
        <WX_colModelList>
            <cc1:WX_colModel name="CID" display="编号" primarykey="true" />
            <cc1:WX_colModel name="iso" display="ISO" width="80" />
            <cc1:WX_colModel name="name" display="名称" width="120" align="left" />
            <cc1:WX_colModel name="printable_name" display="显示名称" width="120" align="left" />
            <cc1:WX_colModel name="iso3" display="ISO3" width="60" />
            <cc1:WX_colModel name="numcode" display="数字代码" width="120" />
        </WX_colModelList>
        <WX_searchitemsList>
            <cc1:WX_searchitems name="iso" display="ISO" isdefault="true" />
            <cc1:WX_searchitems name="name" display="名称" />
        </WX_searchitemsList>
        <WX_buttonsList>
            <cc1:WX_buttons name="选中的编号" bclass="accept" onpress="showChecked" separator="true" />
        </WX_buttonsList>
        <WX_isShowOperFunButtonList>
            <cc1:WX_isShowOperFunButtons ttext="查看" tclass="view" datafield="showRowId" />
        </WX_isShowOperFunButtonList>
    </cc1:WXFlexigridLove>
    </form>
</body>
</html>

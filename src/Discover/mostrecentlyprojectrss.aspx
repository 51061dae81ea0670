<%@ Page Language="C#" AutoEventWireup="true" CodeFile="mostrecentlyprojectrss.aspx.cs" Inherits="Discover_mostrecentlyprojectrss" ContentType="text/xml" %><?xml version="1.0" encoding="utf-8"?>
<rss version="2.0"><channel>
<title>微天使 - 最新项目</title><link><%: new Uri(Request.Url, "Index.aspx") %></link><description>微天使最新发布的项目</description>
<asp:ObjectDataSource ID="dsNewestProjects" runat="server" TypeName="QuasaLia.WADAL.Projects.Project" SelectMethod="GetNewestProjectShowModelList">
<SelectParameters><asp:Parameter Name="pageIndex" Type="Int32" DefaultValue="1" /><asp:Parameter Name="pageSize" Type="Int32" DefaultValue="20" /></SelectParameters>
</asp:ObjectDataSource>
<asp:Repeater ID="repeaterProject" runat="server" DataSourceID="dsNewestProjects"><ItemTemplate>
<item><title><%# HttpUtility.HtmlEncode(Eval("ProjectName")) %></title><description><%# HttpUtility.HtmlEncode(Eval("Description")) %></description>
<category><%# HttpUtility.HtmlEncode(Eval("CategoryName")) %></category><pubDate><%# HttpUtility.HtmlEncode(Eval("CreateTime", "{0:r}")) %></pubDate></item>
</ItemTemplate></asp:Repeater>
</channel></rss>

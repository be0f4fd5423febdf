// Stand-in for the MIS server, which can't be had here. It serves, on 127.0.0.1, the two pages
// DRAVIZA asks for: the kanban page, for the one user and password it is given, and the online
// report, which it prints a line for. Usage: mono MisServer.exe PORT USER PASSWORD
using System;
using System.Collections.Specialized;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace MisServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: MisServer.exe PORT USER PASSWORD");
                Environment.Exit(2);
            }
            string user = args[1];
            string password = args[2];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("MIS stand-in listening on http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                NameValueCollection query = context.Request.QueryString;
                int status = 200;
                string body;
                switch (context.Request.Url.AbsolutePath.ToLowerInvariant())
                {
                    case "/mis/pc_desk/kanban_redirect.asp":
                        if (query["tokenusername"] == user && query["tokenkey"] == TokenKey(user + password))
                        {
                            body = KanbanPage(query);
                        }
                        else
                        {
                            status = 403;
                            body = "<html><body><h1>403</h1><p>用户名或密钥无效。</p></body></html>";
                        }
                        break;
                    case "/mis/pc_desk/report_user_online.asp":
                        Console.WriteLine("online: username=" + query["username"] + " hardware_code=" + query["hardware_code"] + " at " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        body = "ok";
                        break;
                    default:
                        status = 404;
                        body = "<html><body><h1>404</h1></body></html>";
                        break;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = body == "ok" ? "text/plain; charset=utf-8" : "text/html; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        // The rule of DRAVIZA's Data.TokenKey: the lower-case hex MD5 of the UTF-8 text.
        static string TokenKey(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "").ToLowerInvariant();
            }
        }

        // A kanban table laid out from the page's parameters: rows, font, row height, borders, and
        // the page number, which showpage=1 hides.
        static string KanbanPage(NameValueCollection query)
        {
            int lines;
            int.TryParse(query["lines"], out lines);
            string[] fonts = { "songti", "SimSun, serif", "yahei", "Microsoft YaHei, sans-serif", "kaiti", "KaiTi, serif" };
            string font = "serif";
            for (int i = 0; i < fonts.Length; i += 2)
            {
                if (query["fontname"] == fonts[i]) font = fonts[i + 1];
            }
            string border = query["noborder"] == "1" ? "none" : "1px solid #333";
            StringBuilder html = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"><title>生产看板</title><style>");
            html.AppendFormat("body{{font-family:{0};font-size:{1}px}} table{{border-collapse:collapse;width:100%}} ", font, WebUtility.HtmlEncode(query["fontsize"]));
            html.AppendFormat("td,th{{border:{0};height:{1}px;padding:0 4px}}", border, WebUtility.HtmlEncode(query["rowheight"]));
            html.Append("</style></head><body><table><tr><th>序号</th><th>工单号</th><th>状态</th></tr>");
            string[] states = { "待生产", "生产中", "已完成" };
            for (int row = 1; row <= lines; row++)
            {
                html.AppendFormat("<tr><td>{0}</td><td>WO{0:D5}</td><td>{1}</td></tr>", row, states[row % states.Length]);
            }
            html.Append("</table>");
            if (query["showpage"] != "1")
            {
                html.Append("<p class=\"page\">第 1 页</p>");
            }
            html.AppendFormat("<p>登录用户：{0}</p></body></html>", WebUtility.HtmlEncode(query["tokenusername"]));
            return html.ToString();
        }
    }
}

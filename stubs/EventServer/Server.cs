// Replacement of the event platform's HTTP server for SelveDex (the real one cannot be had here).
// It answers the endpoints that NorbevoServices calls, under /app on 127.0.0.1, from the accounts,
// events and guests of a JSON data file, and keeps what it is told (live states) in memory.
// Usage: EventServer.exe <port> [data file, data.json beside the program by default]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace EventServer
{
    public class Account
    {
        public string UserId, Username, Password;
    }

    public class Guest
    {
        public string UserId, Name, Type, Telephone;
        public bool LiveStatus;
    }

    public class Event
    {
        public uint Id;
        public string Owner, Title, BeginTime, EndTime, Poster, Status;
        public bool Living;
        public List<Guest> Guests;
    }

    public class Data
    {
        public List<Account> Accounts;
        public List<Event> Events;
    }

    public class Server
    {
        private static readonly byte[] SigKey = Encoding.UTF8.GetBytes("event-platform-stand-in");
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() };

        public readonly Data Data;
        private readonly HttpListener mListener = new HttpListener();

        public Server(string dataFile)
        {
            Data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(dataFile));
        }

        public void Start(int port)
        {
            mListener.Prefixes.Add("http://127.0.0.1:" + port + "/app/");
            mListener.Start();
            new Thread(() =>
            {
                while (mListener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = mListener.GetContext();
                        ThreadPool.QueueUserWorkItem(state => Answer(context));
                    }
                    catch (HttpListenerException)
                    {
                        return;
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            mListener.Stop();
        }

        private void Answer(HttpListenerContext context)
        {
            NameValueCollection form = context.Request.QueryString;
            if (context.Request.HttpMethod == "POST")
            {
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    form = HttpUtility.ParseQueryString(reader.ReadToEnd());
                }
            }
            string body;
            lock (Data)
            {
                body = Handle(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath, form);
            }
            if (body == null)
            {
                context.Response.StatusCode = 404;
                body = "";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Result(int errcode, string errmsg, object result)
        {
            return JsonConvert.SerializeObject(new { errcode, errmsg, result }, JsonSettings);
        }

        private Event FindEvent(NameValueCollection form)
        {
            return Data.Events.Find(e => e.Id.ToString() == form["eventId"]);
        }

        private Guest FindGuest(NameValueCollection form)
        {
            return FindEvent(form)?.Guests.Find(g => g.UserId == form["userId"]);
        }

        // The answer's body, or null for an unknown request.
        private string Handle(string request, NameValueCollection form)
        {
            Event ev = FindEvent(form);
            Guest guest = FindGuest(form);
            switch (request)
            {
                case "POST /app/api/user/login":
                    Account account = Data.Accounts.Find(a => a.Username == form["username"]);
                    if (account == null || account.Password != form["password"])
                        return Result(1, "用户名或密码错误", null);
                    return Result(0, "", new { account.UserId });
                case "GET /app/api/event/get_events":
                    return Result(0, "", Data.Events
                        .Where(e => e.Owner == form["userId"] || e.Guests.Any(g => g.UserId == form["userId"]))
                        .Select(e => new { e.Id, e.Title, e.BeginTime, e.EndTime, e.Poster }));
                case "GET /app/api/event/get_live_guest":
                    return guest == null ? Result(2, "您未受邀参加该活动", null) : Result(0, "", guest);
                case "GET /app/api/event/get_live_status":
                    return ev == null ? Result(3, "活动不存在", null) : Result(0, "", ev.Status);
                case "POST /app/api/trtc/get_user_sig":
                    using (HMACSHA256 hmac = new HMACSHA256(SigKey))
                    {
                        return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(form["userId"] ?? "")));
                    }
                case "POST /app/api/event/update_live_guest":
                    if (guest == null)
                        return Result(2, "您未受邀参加该活动", null);
                    guest.LiveStatus = bool.Parse(form["liveStatus"]);
                    return Result(0, "", null);
                case "POST /app/api/event/start_live":
                case "POST /app/api/event/end_live":
                    if (ev == null)
                        return Result(3, "活动不存在", null);
                    ev.Living = request.EndsWith("start_live");
                    return Result(0, "", null);
            }
            return null;
        }

        static void Main(string[] args)
        {
            Server server = new Server(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            server.Start(int.Parse(args[0]));
            Console.WriteLine("EventServer listening on http://127.0.0.1:" + args[0] + "/app");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

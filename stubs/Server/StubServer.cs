// Stand-in for the game's web services: one small HTTP server on 127.0.0.1 answering the world-clock
// path with the real current UTC time, and the leaderboard's three .php paths from the users
// registered since Start (kept in memory only).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

public static class StubServer
{
    private class User
    {
        public string id;
        public string name;
        public BigInteger score;
        public int order;
    }

    private static readonly object gate = new object();
    private static readonly Dictionary<string, User> users = new Dictionary<string, User>();
    private static TcpListener listener;
    private static Thread acceptThread;

    // The port the running server listens on (another client, e.g. a test, can register users).
    public static int Port { get; private set; }

    // Starts the server on 127.0.0.1 (port 0: any free port) and returns the port it listens on.
    // A server already running is stopped first; the leaderboard starts empty.
    public static int Start(int port)
    {
        Stop();
        lock (gate)
        {
            users.Clear();
        }
        var started = new TcpListener(IPAddress.Loopback, port);
        started.Start();
        listener = started;
        acceptThread = new Thread(() => acceptLoop(started));
        acceptThread.IsBackground = true;
        acceptThread.Start();
        Port = ((IPEndPoint)started.LocalEndpoint).Port;
        return Port;
    }

    public static void Stop()
    {
        TcpListener running = listener;
        listener = null;
        if (running != null)
        {
            running.Stop();
            acceptThread.Join();
            acceptThread = null;
        }
    }

    private static void acceptLoop(TcpListener server)
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = server.AcceptTcpClient();
            }
            catch (SocketException)
            {
                return;
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            ThreadPool.QueueUserWorkItem(_ => serve(client));
        }
    }

    // One request per connection: read the request line and headers, answer, close.
    private static void serve(TcpClient client)
    {
        using (client)
        {
            try
            {
                client.ReceiveTimeout = 5000;
                NetworkStream stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.ASCII, false, 1024, true);
                string requestLine = reader.ReadLine();
                if (requestLine == null)
                {
                    return;
                }
                string header;
                while (!string.IsNullOrEmpty(header = reader.ReadLine()))
                {
                }
                string[] parts = requestLine.Split(' ');
                int status;
                string body;
                if (parts.Length < 2 || (parts[0] != "GET" && parts[0] != "HEAD"))
                {
                    status = 405;
                    body = "method not allowed";
                }
                else
                {
                    status = answer(parts[1], out body);
                }
                byte[] content = Encoding.UTF8.GetBytes(body);
                string head = "HTTP/1.1 " + status + " " + reason(status) + "\r\n"
                    + "Content-Type: " + (status == 200 && body.StartsWith("{") ? "application/json" : "text/plain") + "; charset=utf-8\r\n"
                    + "Content-Length: " + content.Length + "\r\n"
                    + "Connection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                if (parts[0] != "HEAD")
                {
                    stream.Write(content, 0, content.Length);
                }
                stream.Flush();
            }
            catch (IOException)
            {
            }
            catch (SocketException)
            {
            }
        }
    }

    private static string reason(int status)
    {
        switch (status)
        {
            case 200: return "OK";
            case 400: return "Bad Request";
            case 404: return "Not Found";
            default: return "Method Not Allowed";
        }
    }

    private static int answer(string target, out string body)
    {
        string path = target;
        string query = "";
        int mark = target.IndexOf('?');
        if (mark >= 0)
        {
            path = target.Substring(0, mark);
            query = target.Substring(mark + 1);
        }
        Dictionary<string, string> args = parseQuery(query);
        switch (path)
        {
            case "/api/json/utc/now":
                body = worldClock(DateTime.UtcNow);
                return 200;
            case "/tubeTycoon/registeruser.php":
                return register(args, out body);
            case "/tubeTycoon/fetchscorelist.php":
                body = scoreList();
                return 200;
            case "/tubeTycoon/getrank.php":
                body = rank(argument(args, "userid"));
                return 200;
            default:
                body = "not found";
                return 404;
        }
    }

    private static Dictionary<string, string> parseQuery(string query)
    {
        var args = new Dictionary<string, string>();
        foreach (string pair in query.Split('&'))
        {
            if (pair.Length == 0)
            {
                continue;
            }
            int eq = pair.IndexOf('=');
            string key = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
            string value = eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1));
            args[key] = value;
        }
        return args;
    }

    private static string argument(Dictionary<string, string> args, string key)
    {
        string value;
        return args.TryGetValue(key, out value) ? value : "";
    }

    // The shape phpInteraction reads: the second comma piece is "currentDateTime":"yyyy-MM-ddTHH:mmZ".
    private static string worldClock(DateTime now)
    {
        var inv = CultureInfo.InvariantCulture;
        return "{\"$id\":\"1\","
            + "\"currentDateTime\":\"" + now.ToString("yyyy-MM-dd'T'HH:mm'Z'", inv) + "\","
            + "\"utcOffset\":\"00:00:00\","
            + "\"isDayLightSavingsTime\":false,"
            + "\"dayOfTheWeek\":\"" + now.DayOfWeek + "\","
            + "\"timeZoneName\":\"UTC\","
            + "\"currentFileTime\":" + now.ToFileTimeUtc().ToString(inv) + ","
            + "\"ordinalDate\":\"" + now.Year.ToString(inv) + "-" + now.DayOfYear.ToString(inv) + "\","
            + "\"serviceResponse\":null}";
    }

    // Registers a user or updates one: the latest name is kept, and the higher of the old and new scores.
    private static int register(Dictionary<string, string> args, out string body)
    {
        string id = argument(args, "userid");
        if (id.Length == 0)
        {
            body = "missing userid";
            return 400;
        }
        BigInteger score;
        if (!BigInteger.TryParse(argument(args, "score"), NumberStyles.None, CultureInfo.InvariantCulture, out score))
        {
            score = BigInteger.Zero;
        }
        lock (gate)
        {
            User user;
            if (!users.TryGetValue(id, out user))
            {
                user = new User { id = id, score = score, order = users.Count };
                users[id] = user;
            }
            else if (score > user.score)
            {
                user.score = score;
            }
            user.name = argument(args, "username");
        }
        body = "registered";
        return 200;
    }

    // Best score first; equal scores in the order the users first registered.
    private static List<User> ranked()
    {
        var list = new List<User>(users.Values);
        list.Sort((a, b) => a.score != b.score ? b.score.CompareTo(a.score) : a.order.CompareTo(b.order));
        return list;
    }

    // Up to 10 pairs "name,score," best first: GameManager.CheckfetchRankList splits on ',' and drops
    // the last piece, so every pair ends with a comma. Commas in a name would break the pairs, so
    // they are sent as spaces.
    private static string scoreList()
    {
        var text = new StringBuilder();
        lock (gate)
        {
            List<User> list = ranked();
            for (int i = 0; i < list.Count && i < 10; i++)
            {
                text.Append(list[i].name.Replace(',', ' ')).Append(',');
                text.Append(list[i].score.ToString(CultureInfo.InvariantCulture)).Append(',');
            }
        }
        return text.ToString();
    }

    // The user's 1-based rank, or 0 for a user never registered (CheckfetchRank shows its own row only
    // above 10).
    private static string rank(string id)
    {
        lock (gate)
        {
            List<User> list = ranked();
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].id == id)
                {
                    return (i + 1).ToString(CultureInfo.InvariantCulture);
                }
            }
        }
        return "0";
    }
}

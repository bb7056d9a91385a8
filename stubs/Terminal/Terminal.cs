// Stand-in for the networked intercom terminals that the program searches, associates and sets up.
// Each terminal sits on its own loopback address and answers as src/Transmissions/NetworkCommon.cs and
// FTPCommon.cs expect: the UDP search (228-byte reply) and network-setting request (8- or 45-byte reply),
// and one TCP request per connection (94-byte header with Base64 ID/PW, reply 01 <type> <result>).
// Files travel through a real SFTP server (see start.sh); this program works on the same folders:
// what was uploaded and applied is kept and handed back on download.
//
// Usage: mono Terminal.exe --udp PORT --tcp PORT --root DIR --user SFTPUSER --pass SFTPPASS [--bcast ADDR]...
//                          [--camera ADDR,MAKER,MODEL,ID,PW,PROFILE...]... ADDR,MAC,MODEL,NODE,NAME[,FIRMWARE[,ID,PW]]...
// DIR/ADDR is the terminal's SFTP root (device folders below it), DIR/state/ADDR keeps what it has applied.
// Each --camera is a network camera on the terminals' LAN (none by default): every terminal finds it when asked
// to search (0x000d) and writes the camera list file, nvt_list.txt in its upload folder, one camera a line:
//     ADDRESS&&&MAKER&&&MODEL
// and answers 0x0011 for it, given its ID and password, with its profiles (video profile names).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class Terminal
{
    const string UPLOAD_DIR = "home/root/valbeto/tmp/supportsoft";   // SSConst.FTP_DIRECTORY
    const string SOUND_DIR = "usr/apl/sound/user";                    // SSConst.FTP_DIRECTORY_SOUND
    const int HEADER = 94;

    // Body length after the header for each request type, as NetworkCommon builds them.
    static readonly Dictionary<int, int> BodySize = new Dictionary<int, int> {
        { 0x03, 0 }, { 0x06, 65 }, { 0x07, 1 }, { 0x08, 1 }, { 0x09, 1 }, { 0x0a, 69 }, { 0x0b, 1 }, { 0x0c, 64 },
        { 0x0d, 0 }, { 0x0e, 0 }, { 0x0f, 0 }, { 0x10, 36 }, { 0x11, 105 }, { 0x12, 105 }, { 0x13, 65 }, { 0x14, 1 }, { 0x15, 0 } };

    static int s_udpPort, s_tcpPort;
    static string s_sftpUser, s_sftpPass;
    static readonly List<string[]> s_cameras = new List<string[]>();

    readonly object m_lock = new object();
    readonly IPAddress m_addr;
    readonly byte[] m_mac;
    readonly string m_model, m_firmware, m_upload, m_sound, m_state;
    string m_node, m_name, m_id, m_pw;
    byte m_mode;                                  // address mode reported in the search reply
    byte[] m_mask = { 255, 0, 0, 0 }, m_gateway = new byte[16];
    string m_firmwareFile;                        // firmware image being unzipped / updated
    int m_firmwareStep;                           // 0 none, 1 unzipped, 2 updated
    UdpClient m_udp;
    List<Terminal> m_segment;                     // every terminal, when this address is the broadcast target

    static void Main(string[] args)
    {
        var bcast = new List<string>();
        var terms = new List<Terminal>();
        string root = null;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--udp": s_udpPort = int.Parse(args[++i]); break;
                case "--tcp": s_tcpPort = int.Parse(args[++i]); break;
                case "--root": root = args[++i]; break;
                case "--user": s_sftpUser = args[++i]; break;
                case "--pass": s_sftpPass = args[++i]; break;
                case "--bcast": bcast.Add(args[++i]); break;
                case "--camera": s_cameras.Add(args[++i].Split(',')); break;
                default: terms.Add(new Terminal(root, args[i].Split(','))); break;
            }
        }
        if (terms.Count == 0 || s_udpPort == 0 || s_tcpPort == 0 || s_sftpUser == null || s_sftpPass == null)
        {
            Console.Error.WriteLine("usage: Terminal.exe --udp P --tcp P --root DIR --user U --pass PW [--bcast ADDR]... ADDR,MAC,MODEL,NODE,NAME[,FW[,ID,PW]]...");
            Environment.Exit(2);
        }
        // A broadcast (for example to 127.255.255.255) reaches every terminal. A target that is a terminal's own
        // address stands for the LAN segment: what that terminal receives, every terminal receives.
        foreach (Terminal t in terms) if (bcast.Contains(t.m_addr.ToString())) t.m_segment = terms;
        foreach (Terminal t in terms) t.Start();
        foreach (string b in bcast.Where(b => !terms.Any(t => t.m_addr.Equals(IPAddress.Parse(b)))))
        {
            UdpClient u = Bind(IPAddress.Parse(b));
            Loop(() => { IPEndPoint from = null; byte[] req = u.Receive(ref from); foreach (Terminal t in terms) t.OnUdp(req, from); });
        }
        Log("ready: " + terms.Count + " terminal(s), UDP " + s_udpPort + ", TCP " + s_tcpPort);
        Thread.Sleep(Timeout.Infinite);
    }

    Terminal(string root, string[] f)
    {
        m_addr = IPAddress.Parse(f[0]);
        m_mac = f[1].Split(':', '-').Select(h => Convert.ToByte(h, 16)).ToArray();
        m_model = f[2];
        m_node = f[3];
        m_name = f[4];
        m_firmware = f.Length > 5 ? f[5] : "1.25";
        m_id = f.Length > 7 ? f[6] : "admin";
        m_pw = f.Length > 7 ? f[7] : "admin";
        string top = Path.Combine(root, f[0]);
        m_upload = Path.Combine(top, UPLOAD_DIR);
        m_sound = Path.Combine(top, SOUND_DIR);
        m_state = Path.Combine(Path.Combine(root, "state"), f[0]);
        Directory.CreateDirectory(m_upload);
        Directory.CreateDirectory(m_sound);
        string setting = Kept("setting");
        if (setting != null) TakeSetting(setting);
    }

    void Start()
    {
        m_udp = Bind(m_addr);
        Loop(() =>
        {
            IPEndPoint from = null;
            byte[] req = m_udp.Receive(ref from);
            foreach (Terminal t in m_segment ?? new List<Terminal> { this }) t.OnUdp(req, from);
        });
        var tcp = new TcpListener(m_addr, s_tcpPort);
        tcp.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        tcp.Start();
        Loop(() => { TcpClient c = tcp.AcceptTcpClient(); Run(() => OnTcp(c)); });
        Log(m_addr + ": " + m_model + " node " + m_node + " \"" + m_name + "\" firmware " + m_firmware);
    }

    static UdpClient Bind(IPAddress addr)
    {
        var u = new UdpClient(AddressFamily.InterNetwork);
        u.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        u.Client.Bind(new IPEndPoint(addr, s_udpPort));
        return u;
    }

    static void Run(ThreadStart body)
    {
        new Thread(() => { try { body(); } catch (Exception ex) { Log("error: " + ex.Message); } }) { IsBackground = true }.Start();
    }

    // Runs one step after another for good: a bad request ends only its own step.
    static void Loop(ThreadStart step)
    {
        Run(() => { while (true) { try { step(); } catch (Exception ex) { Log("error: " + ex.Message); } } });
    }

    static void Log(string s)
    {
        Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s);
    }

    #region UDP

    void OnUdp(byte[] req, IPEndPoint from)
    {
        byte[] res = null;
        lock (m_lock)
        {
            if (req.Length == 2 && req[0] == 0 && req[1] == 1)
            {
                res = SearchReply();
            }
            else if (req.Length == 120 && req[0] == 0 && (req[1] == 0x02 || req[1] == 0x16) && req.Skip(2).Take(6).SequenceEqual(m_mac))
            {
                res = NetworkSet(req);
            }
        }
        if (res == null) return;
        m_udp.Send(res, res.Length, from);
        Log(m_addr + ": UDP " + req[1].ToString("x2") + " from " + from + " -> " + res.Length + " bytes");
    }

    byte[] SearchReply()
    {
        var r = new byte[228];
        r[0] = 1; r[1] = 1;
        Buffer.BlockCopy(m_mac, 0, r, 2, 6);
        r[8] = m_mode;
        Put(r, 9, m_addr.GetAddressBytes(), 16);
        Put(r, 25, m_mask, 4);
        Put(r, 29, Encoding.UTF8.GetBytes(m_model), 25);
        r[54] = (byte)(s_udpPort >> 8); r[55] = (byte)s_udpPort;
        Put(r, 56, Encoding.UTF8.GetBytes(m_name), 73);
        Put(r, 129, m_gateway, 16);
        Put(r, 145, Encoding.UTF8.GetBytes(m_node), 6);
        Put(r, 224, Encoding.ASCII.GetBytes(m_firmware), 4);
        return r;
    }

    // 0002 (8-byte reply) / 0016 (45-byte reply): MAC(2), mode(8), IP(9), mask(25), gateway(29), name(45), port(118).
    byte[] NetworkSet(byte[] req)
    {
        m_mode = req[8];
        m_mask = req.Skip(25).Take(4).ToArray();
        m_gateway = req.Skip(29).Take(16).ToArray();
        m_name = Text(req, 45, 73);
        var ip = new IPAddress(req.Skip(9).Take(m_mode == 0 || m_mode == 2 ? 4 : 16).ToArray());
        if (!ip.Equals(m_addr)) Log(m_addr + ": asked to take " + ip + ", stays on its loopback address");
        if (req[1] == 0x02)
        {
            return new byte[] { 1, 2 }.Concat(m_mac).ToArray();
        }
        var r = new byte[45];
        r[0] = 1; r[1] = 0x16;
        Buffer.BlockCopy(m_mac, 0, r, 2, 6);
        r[8] = 0;                                   // 0 = done
        Put(r, 9, m_addr.GetAddressBytes(), 16);
        Put(r, 25, m_mask, 4);
        Put(r, 29, m_gateway, 16);
        return r;
    }

    #endregion

    #region TCP

    void OnTcp(TcpClient c)
    {
        using (c)
        using (NetworkStream ns = c.GetStream())
        {
            c.ReceiveTimeout = 5000;
            var req = new List<byte>();
            var buf = new byte[4096];
            int want = HEADER, n;
            while (req.Count < want && (n = ns.Read(buf, 0, buf.Length)) > 0)
            {
                req.AddRange(buf.Take(n));
                if (req.Count >= 2 && want == HEADER)
                {
                    int size;
                    want = HEADER + (BodySize.TryGetValue(req[0] << 8 | req[1], out size) ? size : 0);
                }
            }
            if (req.Count < HEADER) return;
            byte[] q = req.ToArray();
            int type = q[0] << 8 | q[1];
            byte[] res;
            lock (m_lock)
            {
                res = Command(type, q);
            }
            ns.Write(res, 0, res.Length);
            Log(m_addr + ": TCP " + type.ToString("x4") + " -> " + res[1].ToString("x2") + " result " + res[3]);
        }
    }

    byte[] Command(int type, byte[] q)
    {
        if (Decode(q, 2) != m_id || Decode(q, 46) != m_pw) return Reply(type, 2, 0);
        if (!BodySize.ContainsKey(type) || q.Length < HEADER + BodySize[type]) return Reply(type, 1, 0);
        byte mode = q.Length > HEADER ? q[HEADER] : (byte)0;
        byte[] r;
        switch (type)
        {
            case 0x03:                      // SFTP account: user(8), password(52), address(96)
                r = Reply(type, 0, 104);
                Put(r, 8, Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(s_sftpUser))), 44);
                Put(r, 52, Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(s_sftpPass))), 44);
                Put(r, 96, m_addr.GetAddressBytes(), 16);
                return r;
            case 0x06:                      // firmware unzip: mode, file name
                if (mode != 0) { m_firmwareStep = 0; return Reply(type, 0, 0); }
                m_firmwareFile = Text(q, HEADER + 1, 64);
                if (!File.Exists(Uploaded(m_firmwareFile))) return Reply(type, 1, 0);
                m_firmwareStep = 1;
                return Reply(type, 0, 0);
            case 0x07:                      // unzip confirm: 00 01 = unzipped
                if (mode != 0) { m_firmwareStep = 0; return Reply(type, 0, 2); }
                if (m_firmwareStep < 1) return Reply(type, 1, 0);
                r = Reply(type, 0, 2);
                r[9] = 1;
                return r;
            case 0x08:                      // firmware update
                if (mode != 0) { m_firmwareStep = 0; return Reply(type, 0, 0); }
                if (m_firmwareStep != 1) return Reply(type, 1, 0);
                m_firmwareStep = 2;
                Log(m_addr + ": firmware updated from " + m_firmwareFile);
                return Reply(type, 0, 0);
            case 0x09:                      // update confirm: 100 = done
                if (mode != 0) { m_firmwareStep = 0; return Reply(type, 0, 2); }
                if (m_firmwareStep != 2) return Reply(type, 1, 0);
                m_firmwareStep = 0;
                r = Reply(type, 0, 2);
                r[9] = 100;
                return r;
            case 0x0a:                      // apply the uploaded setting file: kind, file name, version
                string name = Text(q, HEADER + 1, 64);
                if (!Keep("setting", name)) return Reply(type, 1, 0);
                TakeSetting(Kept("setting"));
                return Reply(type, 0, 0);
            case 0x0b:                      // setting download: name of the file put in the upload folder
                return Named(type, Serve("setting"));
            case 0x0c:                      // download finished
            case 0x0f:
            case 0x10:
                return Reply(type, 0, 0);
            case 0x0d:                      // camera search: the list file
                File.WriteAllLines(Uploaded("nvt_list.txt"), s_cameras.Select(c => string.Join("&&&", c.Take(3))));
                return Named(type, "nvt_list.txt");
            case 0x0e:                      // warnings / recovered routes: none ([8] = 0)
            case 0x15:
                return Reply(type, 0, 3);
            case 0x11:                      // camera image: address type, address(16), ID, PW -> user(128), pw(128), count, profiles(65 each)
                var cam = new IPAddress(q.Skip(HEADER + 1).Take(mode == 0 ? 4 : 16).ToArray()).ToString();
                string[] c = s_cameras.FirstOrDefault(k => k[0] == cam && k[3] == Decode(q, HEADER + 17) && k[4] == Decode(q, HEADER + 61));
                if (c == null) return Reply(type, 1, 0);
                r = Reply(type, 0, 257 + 65 * (c.Length - 5));
                Put(r, 8, Encoding.UTF8.GetBytes(c[3]), 128);
                Put(r, 136, Encoding.UTF8.GetBytes(c[4]), 128);
                r[264] = (byte)(c.Length - 5);
                for (int i = 5; i < c.Length; i++) Put(r, 265 + 65 * (i - 5), Encoding.UTF8.GetBytes(c[i]), 65);
                return r;
            case 0x12:                      // camera event: no topic
                return Reply(type, 0, 1);
            case 0x13:                      // SIF / parameter file: kind, file name
                return Reply(type, Keep("sif" + mode, Text(q, HEADER + 1, 64)) ? 0 : 1, 0);
            case 0x14:
                return Named(type, Serve("sif" + mode));
        }
        return Reply(type, 1, 0);
    }

    // 01, low byte of the type, result (00 00 / 00 01 / 00 02), total length, then the body.
    static byte[] Reply(int type, int result, int body)
    {
        var r = new byte[8 + body];
        r[0] = 1; r[1] = (byte)type; r[3] = (byte)result;
        r[6] = (byte)(r.Length >> 8); r[7] = (byte)r.Length;
        return r;
    }

    static byte[] Named(int type, string name)
    {
        if (name == null) return Reply(type, 1, 0);
        byte[] r = Reply(type, 0, 64);
        Put(r, 8, Encoding.UTF8.GetBytes(name), 64);
        return r;
    }

    static string Decode(byte[] q, int at)
    {
        try { return Encoding.UTF8.GetString(Convert.FromBase64String(Text(q, at, 44))); }
        catch (FormatException) { return null; }
    }

    #endregion

    #region Files

    string Uploaded(string name)
    {
        return Path.Combine(m_upload, Path.GetFileName(name));
    }

    // Keeps a copy of an uploaded file as the terminal's current one of that kind.
    bool Keep(string kind, string name)
    {
        string src = Uploaded(name);
        if (name.Length == 0 || !File.Exists(src)) return false;
        string dir = Path.Combine(m_state, kind);
        if (Directory.Exists(dir)) Directory.Delete(dir, true);
        Directory.CreateDirectory(dir);
        File.Copy(src, Path.Combine(dir, Path.GetFileName(name)));
        Log(m_addr + ": keeps " + kind + " " + name);
        return true;
    }

    string Kept(string kind)
    {
        string dir = Path.Combine(m_state, kind);
        return Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault() : null;
    }

    // Puts the current file of that kind back into the upload folder for the program to fetch.
    string Serve(string kind)
    {
        string kept = Kept(kind);
        if (kept == null) return null;
        string name = Path.GetFileName(kept);
        File.Copy(kept, Uploaded(name), true);
        return name;
    }

    // Takes over what the setting file says about the terminal itself, and installs its user sounds.
    void TakeSetting(string path)
    {
        foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
        {
            int eq = line.IndexOf('=');
            if (eq <= 0 || line.StartsWith("#")) continue;
            string value = line.Substring(eq + 1).Trim('"');
            switch (line.Substring(0, eq))
            {
                case "BI_ADMIN_ID": if (value.Length > 0) m_id = value; break;
                case "BI_ADMIN_PASS": if (value.Length > 0) m_pw = value; break;
                case "BI_NODE_NO": if (value.Length > 0) m_node = value; break;
                case "BI_DEVICE_NAME": m_name = value; break;
                case "SI_USR_SOUND_SET":    // no&&&name&&&file&&&delete flag
                    string[] s = value.Split(new[] { "&&&" }, StringSplitOptions.None);
                    if (s.Length < 4 || s[2].Length == 0) break;
                    string wav = Path.Combine(m_sound, Path.GetFileName(s[2]));
                    if (s[3] != "0") File.Delete(wav);
                    else if (File.Exists(Uploaded(s[2]))) File.Copy(Uploaded(s[2]), wav, true);
                    break;
            }
        }
    }

    #endregion

    static void Put(byte[] to, int at, byte[] data, int size)
    {
        Buffer.BlockCopy(data, 0, to, at, Math.Min(data.Length, size));
    }

    static string Text(byte[] b, int at, int size)
    {
        return Encoding.UTF8.GetString(b, at, Math.Min(size, Math.Max(0, b.Length - at))).Split('\0')[0];
    }
}

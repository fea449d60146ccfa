// Stand-in for the suite's server, the host the client commands over UDP (settings ServerIP/ServerPort),
// and for its web server that receives the folder sync's uploads (instance setting Syncurl). Written from
// the messages the client sends (first byte the type, then UTF-8 text): it does each file operation on the
// file server's folder of this machine, keeps the logged-in clients, answers the online-user request and
// relays talk messages and shakes, recording each relayed talk message in the database (HG_tl_Chatrecord,
// through the data layer, as the client's 即时通讯日志 and unread-message check read it). With the database it
// also records the documents' moves the client leaves to it, through the data layer as the client would:
// a folder it creates (105) is registered (DriveCom.InsertUPloadDocuments, log 新建文件夹) under the client's
// path (HG_M_Mark back to HG_M_IP) unless it is a main folder (DriveCom.GetFoldertrue), as CreateFolder
// does; an item moved (106) whose record the client has marked deleted (typeflag 4) at the target gets its
// recycle record (HG_dms_folderrecord: item id, type 0 file / 1 folder, user, filestate 2, source path as
// the client's, recycle path as sent, date), which 还原 reads by the item's id; an item moved (106) to
// another folder under its own name whose record the client left at its source follows it there; each
// item it copies (109) is registered (DriveCom.InsertUPloadDocuments); on 批量入库 (88, "path;user id;0",
// also sent after a move, copy or publish) the path (HG_M_IP to HG_M_Mark on this machine) and each folder
// and file below it that has no record yet are registered so for the user it names (the data layer logs
// 文件入库 / 文件夹入库); on 还原 (13) the item moves back, its record takes its path, name, drive form and
// folder's typeflag again (a folder's recycle row, where the folder's own row is still at its path, is
// dropped) and the recycle record is deleted. The user is the one the message names, else the logged-in
// client at the message's address, else user 1 (the client's placeholder user). The other messages whose
// work is the database's are only logged.
// Usage: mono SuiteServer.exe FILEROOT [UDPPORT] [SYNCPREFIX] [CONNECTION]
//   FILEROOT   the file server's folder (the drive mapping's HG_M_Mark); drive-letter and relative paths
//              in messages are taken under it, backslashes as '/'
//   UDPPORT    the client's ServerPort (default 8800), on all addresses of this machine
//   SYNCPREFIX HttpListener prefix of the sync receiver, e.g. http://localhost:8090/ (none or "": no receiver)
//   CONNECTION the Firebird connection string of the suite's database, as the client's settings hold it
//              (none: talk messages and documents are not recorded; in-process, the Session's connection and
//              user are used; in its own process the Session's user is the sender of each message)
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Calrivan.SQLServer.Entity;
using Calrivan.SQLServer.Logic;
using SQLServer.Session;
using SQLServerDAL.DriverDocment;

namespace SuiteServer
{
    public class Server : IDisposable
    {
        const string Sep = "HGOO7877";

        class Client
        {
            public string Login;
            public string Name;
            public IPEndPoint Address;
        }

        readonly string root;
        readonly UdpClient udp;
        readonly HttpListener http;
        readonly List<Client> online = new List<Client>();
        volatile bool closed;
        static bool ownSession;

        public Server(string root, int port, string syncPrefix)
        {
            this.root = Path.GetFullPath(root);
            udp = new UdpClient(new IPEndPoint(IPAddress.Any, port));
            if (!string.IsNullOrEmpty(syncPrefix))
            {
                http = new HttpListener();
                http.Prefixes.Add(syncPrefix);
            }
        }

        /// <summary>The UDP port listened on.</summary>
        public int Port { get { return ((IPEndPoint)udp.Client.LocalEndPoint).Port; } }

        public void Start()
        {
            Directory.CreateDirectory(root);
            new Thread(ReceiveLoop) { IsBackground = true }.Start();
            if (http != null)
            {
                http.Start();
                new Thread(HttpLoop) { IsBackground = true }.Start();
            }
        }

        public void Dispose()
        {
            closed = true;
            udp.Close();
            if (http != null)
                http.Close();
        }

        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: SuiteServer.exe FILEROOT [UDPPORT] [SYNCPREFIX] [CONNECTION]");
                Environment.Exit(2);
            }
            if (args.Length > 3)
            {
                Session.GetcfgType = "Firebird";
                Session.GetcfgString = args[3];
                ownSession = true;
            }
            Server s = new Server(args[0], args.Length > 1 ? int.Parse(args[1]) : 8800, args.Length > 2 ? args[2] : null);
            s.Start();
            Console.WriteLine("suite server: folder " + s.root + ", UDP port " + s.Port + (args.Length > 2 && args[2] != "" ? ", sync " + args[2] : "") + (args.Length > 3 ? ", talk recorded" : ""));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>A path named in a message, on this machine.</summary>
        string Local(string path)
        {
            path = path.Trim().Replace('\\', '/');
            if (path.Length > 1 && path[1] == ':')
                return Path.Combine(root, path.Substring(2).TrimStart('/'));
            return Path.Combine(root, path);
        }

        void ReceiveLoop()
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] msg;
                try
                {
                    msg = udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    if (closed)
                        return;
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (msg.Length == 0)
                    continue;
                string text = Encoding.UTF8.GetString(msg, 1, msg.Length - 1);
                try
                {
                    Handle(msg, text, from);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(msg[0] + " " + text + ": " + ex.Message);
                }
            }
        }

        void Handle(byte[] msg, string text, IPEndPoint from)
        {
            string[] f = text.Split(';');
            switch (msg[0])
            {
                case 0: // 注销、退出："登录名"
                    lock (online)
                        online.RemoveAll(c => c.Login == text);
                    Console.WriteLine("log-out " + text);
                    SendOnline(null);
                    break;
                case 1: // 登录与在线刷新："登录名[HGOO7877姓名]"
                    LogIn(text, from);
                    break;
                case 96: // 获取在线用户
                    SendOnline(from);
                    break;
                case 97: // 对话消息
                case 2: // 抖动
                    Relay(msg, text, from);
                    break;
                case 105: // 新建文件夹："路径"
                    Directory.CreateDirectory(Local(text));
                    Console.WriteLine("created " + Local(text));
                    if (Recording)
                        Created(ClientPath(text), from);
                    break;
                case 106: // 移动（删除到回收站、还原）："原路径;新路径;..."
                    for (int k = 0; k + 1 < f.Length; k += 2)
                    {
                        Move(f[k], f[k + 1]);
                        if (Recording)
                        {
                            Recycled(f[k], f[k + 1], from);
                            Followed(ClientPath(f[k]), ClientPath(f[k + 1]));
                        }
                    }
                    break;
                case 109: // 复制："原路径;目标文件夹;..."
                    for (int k = 0; k + 1 < f.Length; k += 2)
                        Copy(Local(f[k]), Local(f[k + 1]), Recording ? Sender(from) : 0);
                    break;
                case 88: // 批量入库（刷新树）："路径;用户ID;0"
                    if (Recording)
                        Imported(Local(ClientPath(f[0], "HG_M_IP", "HG_M_Mark")), Sender(from, int.Parse(f[1])));
                    break;
                case 107: // 彻底删除："路径"
                case 108: // 删除："路径;"
                    foreach (string p in f)
                        if (p.Trim() != "")
                            Delete(Local(p));
                    break;
                case 7: // 永久删除："路径;0文件|1文件夹;用户ID"
                    Delete(Local(f[0]));
                    break;
                case 5: // 删除版本文件："0;原路径;新路径;用户ID"
                    Move(f[1], f[2]);
                    break;
                case 13: // 还原："类型;回收站路径;原路径;记录ID"
                    Move(f[1], f[2]);
                    if (Recording)
                        Restored(int.Parse(f[0]), f[2], int.Parse(f[3]));
                    break;
                case 15: // 清空回收站："回收站路径;用户ID"
                    DirectoryInfo recycle = new DirectoryInfo(Local(f[0]));
                    if (recycle.Exists)
                        foreach (FileSystemInfo item in recycle.GetFileSystemInfos())
                            Delete(item.FullName);
                    break;
                default: // 数据库的工作（98 属性、12 数据更新……）：客户端不等回复
                    Console.WriteLine("ack " + msg[0] + " " + text);
                    break;
            }
        }

        void LogIn(string text, IPEndPoint from)
        {
            string[] f = text.Split(new[] { Sep }, StringSplitOptions.None);
            bool added = false;
            lock (online)
            {
                Client c = online.Find(x => x.Login == f[0]);
                if (c == null)
                {
                    c = new Client { Login = f[0], Name = f[0] };
                    online.Add(c);
                    added = true;
                }
                if (f.Length > 1)
                    c.Name = f[1];
                c.Address = from;
            }
            if (added)
                Console.WriteLine("log-in " + f[0] + " from " + from);
            SendOnline(added ? null : from);
        }

        /// <summary>The online list (96) to one client, or with to null to every logged-in client.</summary>
        void SendOnline(IPEndPoint to)
        {
            StringBuilder list = new StringBuilder();
            List<IPEndPoint> all = new List<IPEndPoint>();
            lock (online)
                foreach (Client c in online)
                {
                    if (list.Length > 0)
                        list.Append(Sep);
                    list.Append(c.Login).Append(Sep).Append(c.Name);
                    all.Add(c.Address);
                }
            byte[] body = Encoding.UTF8.GetBytes(list.ToString());
            byte[] reply = new byte[body.Length + 1];
            reply[0] = 96;
            body.CopyTo(reply, 1);
            foreach (IPEndPoint e in to != null ? new List<IPEndPoint> { to } : all)
                udp.Send(reply, reply.Length, e);
        }

        /// <summary>
        /// "接收者HGOO7877发送者登录名HGOO7877姓名HGOO7877内容" to the named user, or to all others for "0". A talk
        /// message (97) is recorded once for each user it reached (cr_ifSend 1) and, to a named user who is not
        /// logged in, once unread (cr_ifSend 2: the client opens a talk window for it at its next log-in).
        /// </summary>
        void Relay(byte[] msg, string text, IPEndPoint from)
        {
            string[] f = text.Split(new[] { Sep }, 4, StringSplitOptions.None);
            string to = f[0];
            List<Client> targets = new List<Client>();
            lock (online)
                foreach (Client c in online)
                    if ((to == "0" && !c.Address.Equals(from)) || c.Login == to)
                        targets.Add(c);
            foreach (Client c in targets)
                udp.Send(msg, msg.Length, c.Address);
            Console.WriteLine("relayed " + msg[0] + " to " + to + " (" + targets.Count + ")");
            if (msg[0] != 97 || f.Length < 4 || !Recording)
                return;
            foreach (Client c in targets)
                Record(c.Login, c.Name, f, 1);
            if (targets.Count == 0 && to != "0")
                Record(to, "", f, 2);
        }

        /// <summary>One private message (cr_type 1) to login from the sender of the message's fields.</summary>
        static void Record(string login, string name, string[] f, int ifSend)
        {
            new HG_tl_ChatrecordLogic().InsertCommand(new HG_tl_ChatrecordEntity
            {
                cr_type = 1,
                cr_username = login,
                cr_name = name,
                cr_susername = f[1],
                cr_sname = f[2],
                cr_txt = f[3],
                cr_datetime = DateTime.Now,
                cr_ifSend = ifSend
            });
        }

        static bool Recording { get { return !string.IsNullOrEmpty(Session.GetcfgString); } }

        /// <summary>
        /// The user who sent a message: the one it names (not 0), else the logged-in client at its address, else
        /// user 1. In its own process the Session's user becomes that user, whom the data layer's logs name.
        /// </summary>
        int Sender(IPEndPoint from, int named = 0)
        {
            Client c;
            lock (online)
                c = online.Find(x => x.Address.Equals(from));
            HG_oc_userLogic users = new HG_oc_userLogic();
            HG_oc_userEntity user = new HG_oc_userEntity();
            if (named != 0)
                users.SelectCommandReader(user, named);
            else if (c != null)
                users.SelectCommandReader(user, c.Login);
            if (user.user_id == 0)
                users.SelectCommandReader(user, 1);
            if (ownSession)
                Session.GetUserValue = user;
            return user.user_id;
        }

        /// <summary>
        /// The client's path of a path in a message: the mapping's HG_M_Mark back to its HG_M_IP (with the
        /// columns swapped, the server's path of a client's path).
        /// </summary>
        static string ClientPath(string path, string from = "HG_M_Mark", string to = "HG_M_IP")
        {
            foreach (DataRow row in new HG_MappingInfoLogic().HG_DriveReturn().Rows)
            {
                string mark = row[from].ToString();
                if (mark != "" && path.IndexOf(mark) > -1)
                    return path.Replace(mark, row[to].ToString());
            }
            return path;
        }

        /// <summary>A new folder registered as CreateFolder registers it, with its log.</summary>
        void Created(string path, IPEndPoint from)
        {
            int user = Sender(from);
            DriveCom drive = new DriveCom();
            if (drive.GetFoldertrue(path))
                return;
            int id = drive.InsertUPloadDocuments(path, user, 1);
            new HG_log_FileActionLogic().InsertInfo(id, 1, "DirectoryCreate");
            Console.WriteLine("registered " + path + " (" + id + ")");
        }

        /// <summary>The recycle record of an item moved to target whose record the client marked deleted there.</summary>
        void Recycled(string source, string target, IPEndPoint from)
        {
            HG_dms_fileEntity file = new HG_dms_fileLogic().SelectCommandReader(new HG_dms_fileEntity(), target);
            HG_dms_folderEntity folder = new HG_dms_folderLogic().SelectCommandReader(new HG_dms_folderEntity(), target);
            int type = file.file_id != 0 ? 0 : 1;
            int id = file.file_id != 0 ? file.file_id : folder.folder_id;
            if (id == 0 || (type == 0 ? file.file_typeflag : folder.folder_typeflag) != 4)
                return;
            new HG_dms_folderrecordLogic().InsertCommand(new HG_dms_folderrecordEntity
            {
                fileid = id,
                type = type,
                userid = Sender(from),
                filestate = 2,
                sourcefilename = ClientPath(source),
                newfilename = target,
                del_date = DateTime.Now
            });
            Console.WriteLine("recycle record of " + (type == 0 ? "file " : "folder ") + id);
        }

        /// <summary>The record of an item moved back from the recycle area to path; its recycle record goes.</summary>
        static void Restored(int type, string path, int id)
        {
            string parent = Path.GetDirectoryName(path.TrimEnd('/', '\\'));
            int typeflag = new HG_dms_folderLogic().SelectCommandTypeFlag(parent);
            HG_dms_fileLogic files = new HG_dms_fileLogic();
            if (type == 0)
            {
                HG_dms_fileEntity file = files.SelectCommandReader(new HG_dms_fileEntity(), id);
                file.file_path = path;
                file.file_name = Path.GetFileName(path);
                file.file_dirverPath = files.StrPathDrive(path);
                file.file_typeflag = typeflag;
                files.UpdateCommand(file);
            }
            else
            {
                HG_dms_folderLogic folders = new HG_dms_folderLogic();
                string own = folders.SelectFolderIdbyPath(path);
                if (!string.IsNullOrEmpty(own) && own != id.ToString())
                    folders.DeleteFolder(id.ToString());
                else
                {
                    HG_dms_folderEntity folder = folders.SelectCommandReader(new HG_dms_folderEntity(), id);
                    folder.folder_path = path;
                    folder.folder_name = Path.GetFileName(path.TrimEnd('/', '\\'));
                    folder.folder_dirverPath = files.StrPathDrive(path);
                    folder.folder_typeflag = typeflag;
                    folders.UpdateCommand(folder);
                }
            }
            new HG_dms_folderrecordLogic().DeleteFileRecord(id.ToString(), type);
            Console.WriteLine("restored " + (type == 0 ? "file " : "folder ") + id + " at " + path);
        }

        /// <summary>
        /// The record of an item moved to another folder under its own name that the client left at its
        /// source, none being at the target (移动到, a folder published into another folder), follows it as a
        /// rename does (HG_dms_folderLogic.FilesRename), into the target's folder and its typeflag.
        /// </summary>
        static void Followed(string source, string target)
        {
            HG_dms_fileLogic files = new HG_dms_fileLogic();
            HG_dms_folderLogic folders = new HG_dms_folderLogic();
            int file = files.SelectCommandReader(new HG_dms_fileEntity(), source).file_id;
            int folder = folders.SelectCommandReader(new HG_dms_folderEntity(), source).folder_id;
            if (Path.GetFileName(source) != Path.GetFileName(target) || file + folder == 0 || Recorded(target))
                return;
            HG_dms_folderEntity parent = folders.SelectCommandReader(new HG_dms_folderEntity(), Path.GetDirectoryName(target));
            int id = folders.FilesRename(source, target);
            if (file != 0)
            {
                HG_dms_fileEntity moved = files.SelectCommandReader(new HG_dms_fileEntity(), id);
                moved.folder_id = parent.folder_id;
                moved.file_typeflag = parent.folder_typeflag;
                files.UpdateCommand(moved);
            }
            else
            {
                HG_dms_folderEntity moved = folders.SelectCommandReader(new HG_dms_folderEntity(), id);
                moved.folder_parentID = parent.folder_id;
                moved.folder_parentFolderId = parent.folder_path;
                moved.folder_typeflag = parent.folder_typeflag;
                folders.UpdateCommand(moved);
            }
            Console.WriteLine("record of " + source + " follows it to " + target);
        }

        /// <summary>Whether a file or folder record stands at the client's path.</summary>
        static bool Recorded(string path)
        {
            return new HG_dms_fileLogic().SelectCommandReader(new HG_dms_fileEntity(), path).file_id != 0
                || new HG_dms_folderLogic().SelectCommandReader(new HG_dms_folderEntity(), path).folder_id != 0;
        }

        /// <summary>
        /// 批量入库: the item at local and each folder and file below it that has no record yet is registered
        /// for user as an upload is (DriveCom.InsertUPloadDocuments, whose log is 文件入库 / 文件夹入库).
        /// </summary>
        static void Imported(string local, int user)
        {
            string path = ClientPath(local);
            if ((File.Exists(local) || Directory.Exists(local)) && !Recorded(path))
                Console.WriteLine("registered " + path + " (" + new DriveCom().InsertUPloadDocuments(path, user, File.Exists(local) ? 0 : 1) + ")");
            if (Directory.Exists(local))
                foreach (FileSystemInfo item in new DirectoryInfo(local).GetFileSystemInfos())
                    Imported(item.FullName, user);
        }

        void Move(string source, string target)
        {
            source = Local(source);
            target = Local(target);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            if (Directory.Exists(source))
                Directory.Move(source, target);
            else if (File.Exists(source))
                File.Move(source, target);
            Console.WriteLine("moved " + source + " to " + target);
        }

        /// <summary>A copy into folder; with a user (not 0) each item copied is registered as an upload is.</summary>
        static void Copy(string source, string folder, int user)
        {
            string target = Path.Combine(folder, Path.GetFileName(source.TrimEnd('/')));
            if (File.Exists(source))
            {
                Directory.CreateDirectory(folder);
                File.Copy(source, target, true);
            }
            else if (Directory.Exists(source))
                Directory.CreateDirectory(target);
            if (user != 0 && (File.Exists(target) || Directory.Exists(target)))
                new DriveCom().InsertUPloadDocuments(ClientPath(target), user, File.Exists(target) ? 0 : 1);
            if (Directory.Exists(source))
                foreach (FileSystemInfo item in new DirectoryInfo(source).GetFileSystemInfos())
                    Copy(item.FullName, target, user);
            Console.WriteLine("copied " + source + " to " + folder);
        }

        static void Delete(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path, true);
            else if (File.Exists(path))
                File.Delete(path);
            Console.WriteLine("deleted " + path);
        }

        /// <summary>
        /// The sync receiver: each upload (WebClient.UploadFile, multipart/form-data) is stored at the path
        /// of its "path" query value.
        /// </summary>
        void HttpLoop()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = http.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    string raw = ctx.Request.RawUrl;
                    int q = raw.IndexOf("path=");
                    string path = Local(Uri.UnescapeDataString(raw.Substring(q + 5).Split('&')[0]));
                    MemoryStream body = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(body);
                    byte[] content = FilePart(body.ToArray(), ctx.Request.ContentType);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.WriteAllBytes(path, content);
                    Console.WriteLine("synced " + path + " (" + content.Length + " bytes)");
                    ctx.Response.StatusCode = 200;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("sync " + ctx.Request.RawUrl + ": " + ex.Message);
                    ctx.Response.StatusCode = 500;
                }
                ctx.Response.Close();
            }
        }

        /// <summary>The file's bytes: the first part of a multipart body, or the whole body.</summary>
        static byte[] FilePart(byte[] body, string contentType)
        {
            int b = contentType == null ? -1 : contentType.IndexOf("boundary=");
            if (b < 0)
                return body;
            byte[] end = Encoding.ASCII.GetBytes("\r\n--" + contentType.Substring(b + 9).Trim('"'));
            int start = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), 0) + 4;
            int stop = IndexOf(body, end, start);
            byte[] part = new byte[stop - start];
            Array.Copy(body, start, part, 0, part.Length);
            return part;
        }

        static int IndexOf(byte[] data, byte[] what, int from)
        {
            for (int i = from; i <= data.Length - what.Length; i++)
            {
                int k = 0;
                while (k < what.Length && data[i + k] == what[k])
                    k++;
                if (k == what.Length)
                    return i;
            }
            throw new InvalidDataException("multipart body without its parts");
        }
    }
}

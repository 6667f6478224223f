// STAND-IN: a stand-in for the slave devices that the tool tests; no real device is on this machine.
// It answers the master's cyclic requests (0x5000 -> 0xD000) as a loop-back device (RX/RWr = the RY/RWw
// the master sent), and the node search (0x0E30) and IP address set (0x0E31) requests (0x5400 -> 0xD400).
// Loopback only: it binds 127.x addresses (and 255.255.255.255 to receive the node search broadcast)
// and answers only loopback senders.
//
//   mono SlaveStandIn.exe --master IP [--port N] --slave IP,OCC[,VENDOR,MODEL,VERSION] ...
//   stdin: "stop IP" (no answer), "cfe0 IP" (answer with end code 0xCFE0), "start IP" (normal), "quit"
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SlaveStandIn
{
    public class Slave
    {
        public IPAddress Ip;
        public byte[] Subnet = { 255, 255, 255, 0 };
        public byte[] Mac;
        public int Occupancy;
        public ushort Vendor, Version;
        public uint Model;
        public volatile bool Silent;
        public ushort EndCode;
        internal UdpClient Socket;

        public Slave(string ip, int occupancy, ushort vendor = 0x1234, uint model = 0x00010001, ushort version = 1)
        {
            Ip = IPAddress.Parse(ip);
            Occupancy = occupancy;
            Vendor = vendor; Model = model; Version = version;
            byte[] b = Ip.GetAddressBytes();
            // A real device's MAC is fixed in its hardware, but here it is built from the IP the
            // slave starts with. It is not rebuilt when an IP address set gives the slave a new
            // IP.
            Mac = new byte[] { 0x02, 0x00, b[0], b[1], b[2], b[3] };
        }

        public string MacText { get { return string.Join(":", Mac.Select(x => x.ToString("X2"))); } }
    }

    public class StandIn : IDisposable
    {
        public const int NodePort = 61451;
        public readonly List<Slave> Slaves;
        readonly UdpClient cyclic, node;
        volatile bool run = true;

        public StandIn(string masterIp, int port, IEnumerable<Slave> slaves)
        {
            Slaves = slaves.ToList();
            byte[] m = IPAddress.Parse(masterIp).GetAddressBytes();
            Loopback(m);
            foreach (Slave s in Slaves) Bind(s);
            // the master sends to the directed broadcast of its IP (x.y.z.255)
            cyclic = new UdpClient(new IPEndPoint(new IPAddress(new byte[] { m[0], m[1], m[2], 255 }), port));
            node = new UdpClient();
            node.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            node.Client.Bind(new IPEndPoint(IPAddress.Broadcast, NodePort));
            new Thread(() => Loop(cyclic, Cyclic)) { IsBackground = true }.Start();
            new Thread(() => Loop(node, Node)) { IsBackground = true }.Start();
        }

        static void Loopback(byte[] ip)
        {
            if (ip[0] != 127) throw new ArgumentException("loopback (127.x) addresses only");
        }

        static void Bind(Slave s)
        {
            Loopback(s.Ip.GetAddressBytes());
            s.Socket = new UdpClient(new IPEndPoint(s.Ip, 0));
        }

        void Loop(UdpClient sock, Action<byte[], IPEndPoint> handle)
        {
            while (run)
            {
                try
                {
                    IPEndPoint from = null;
                    byte[] data = sock.Receive(ref from);
                    if (from.Address.GetAddressBytes()[0] == 127) handle(data, from);
                }
                catch (Exception)
                {
                }
            }
        }

        static byte[] Reversed(byte[] b) { return b.Reverse().ToArray(); }

        static void PutUS(List<byte> r, int v) { r.Add((byte)v); r.Add((byte)(v >> 8)); }

        static int US(byte[] d, int at) { return d[at] | (d[at + 1] << 8); }

        // 0x5000 request -> one 0xD000 response per listed slave
        void Cyclic(byte[] req, IPEndPoint master)
        {
            if (req.Length < 67 || req[0] != 0x50 || req[1] != 0x00) return;
            int n = (req.Length - 67) / 76;
            foreach (Slave s in Slaves)
            {
                byte[] id = Reversed(s.Ip.GetAddressBytes());
                int k = -1;
                for (int i = 0; i < n && k < 0; i++) if (req.Skip(67 + 4 * i).Take(4).SequenceEqual(id)) k = i;
                if (k < 0 || s.Silent) continue;
                int occ = Math.Min(s.Occupancy, n - k);
                var r = new List<byte> { 0xD0, 0x00, 0x00, 0xFF, 0xFF, 0x03, 0x00, 0, 0 };
                PutUS(r, 0);                    // end code
                PutUS(r, 1);                    // protocol version
                PutUS(r, s.EndCode);            // slave end code
                PutUS(r, 0x28);                 // offset
                r.AddRange(new byte[14]);
                PutUS(r, s.Vendor);
                PutUS(r, 0);
                PutUS(r, (int)(s.Model & 0xFFFF)); PutUS(r, (int)(s.Model >> 16));
                PutUS(r, s.Version);
                PutUS(r, 0);
                PutUS(r, 0);                    // unit info
                PutUS(r, 0);                    // error code
                PutUS(r, 0); PutUS(r, 0);       // management info
                r.AddRange(id);
                r.Add(req[51]);                 // group no.
                r.Add(0);
                r.Add(req[53]); r.Add(req[54]); // frame sequence no.
                r.AddRange(req.Skip(67 + 4 * n + 64 * k).Take(64 * occ));   // RWr = RWw
                r.AddRange(req.Skip(67 + 68 * n + 8 * k).Take(8 * occ));    // RX = RY
                int len = r.Count - 9;
                r[7] = (byte)len; r[8] = (byte)(len >> 8);
                s.Socket.Send(r.ToArray(), r.Count, master);
            }
        }

        // 0x0E30 node search / 0x0E31 IP address set
        void Node(byte[] req, IPEndPoint tool)
        {
            if (req.Length < 30 || req[0] != 0x54 || req[1] != 0x00) return;
            int cmd = US(req, 15);
            foreach (Slave s in Slaves.Where(x => !x.Silent).ToList())
            {
                var r = new List<byte> { 0xD4, 0x00, req[2], req[3], 0, 0, 0x00, 0xFF, 0xFF, 0x03, 0x00, 0, 0, 0, 0 };
                if (cmd == 0x0E30)
                {
                    r.AddRange(req.Skip(19).Take(11));                  // client MAC, IP size, IP
                    r.AddRange(Reversed(s.Mac));
                    r.Add(4);
                    r.AddRange(Reversed(s.Ip.GetAddressBytes()));
                    r.AddRange(Reversed(s.Subnet));
                    // The default gateway and target IP are always sent as FF FF FF FF and the
                    // host name as empty, whatever the request. A real device would report its own
                    // settings here.
                    r.AddRange(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF });  // default gateway
                    r.Add(0);                                           // host name size
                    PutUS(r, s.Vendor);
                    PutUS(r, (int)(s.Model & 0xFFFF)); PutUS(r, (int)(s.Model >> 16));
                    PutUS(r, s.Version);
                    r.Add(4);                                           // target IP size
                    r.AddRange(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF });  // target IP
                    PutUS(r, 0xFFFF);                                   // target port
                    PutUS(r, 0);                                        // server status
                    PutUS(r, 61450);                                    // server port
                    r.Add(1);                                           // protocol
                }
                else if (cmd == 0x0E31 && req.Length >= 45 && req.Skip(30).Take(6).SequenceEqual(Reversed(s.Mac)))
                {
                    r.AddRange(req.Skip(19).Take(6));                   // the tool's MAC as sent
                }
                else
                {
                    continue;
                }
                int len = r.Count - 13;
                r[11] = (byte)len; r[12] = (byte)(len >> 8);
                s.Socket.Send(r.ToArray(), r.Count, tool);
                if (cmd == 0x0E31)
                {
                    byte[] ip = Reversed(req.Skip(37).Take(4).ToArray());
                    Loopback(ip);
                    s.Socket.Close();
                    s.Ip = new IPAddress(ip);
                    s.Subnet = Reversed(req.Skip(41).Take(4).ToArray());
                    Bind(s);
                }
            }
        }

        public Slave Find(string ip)
        {
            return Slaves.First(s => s.Ip.ToString() == ip);
        }

        public void Dispose()
        {
            run = false;
            cyclic.Close();
            node.Close();
            foreach (Slave s in Slaves) s.Socket.Close();
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            string master = null;
            int port = 61450;
            var slaves = new List<Slave>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--master") master = args[i + 1];
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--slave")
                {
                    string[] f = args[i + 1].Split(',');
                    var s = new Slave(f[0], int.Parse(f[1]));
                    if (f.Length >= 5)
                    {
                        s.Vendor = Convert.ToUInt16(f[2], 16);
                        s.Model = Convert.ToUInt32(f[3], 16);
                        s.Version = Convert.ToUInt16(f[4], 16);
                    }
                    slaves.Add(s);
                }
            }
            if ((master == null) || (slaves.Count == 0))
            {
                Console.Error.WriteLine("usage: SlaveStandIn --master IP [--port N] --slave IP,OCC[,VENDOR,MODEL,VERSION] ...");
                return 2;
            }
            using (var standIn = new StandIn(master, port, slaves))
            {
                foreach (Slave s in slaves) Console.WriteLine("slave " + s.Ip + " MAC " + s.MacText + " stations " + s.Occupancy);
                string line;
                while ((line = Console.ReadLine()) != null && line != "quit")
                {
                    string[] w = line.Split(' ');
                    if (w.Length < 2) { Thread.Sleep(100); continue; }
                    Slave s = standIn.Find(w[1]);
                    s.Silent = w[0] == "stop";
                    s.EndCode = (ushort)(w[0] == "cfe0" ? 0xCFE0 : 0);
                }
                if (line == null) Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}

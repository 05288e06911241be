// Stand-in for a network receipt printer, which this machine lacks. It listens on 127.0.0.1
// (port 9100 by default) and writes the bytes of each connection, the slip's text with its ESC/POS
// commands, to a file of its own in the folder it is given.
// Usage: BonPrinter <folder> [port]
using System.Net;
using System.Net.Sockets;

string folder = args[0];
int port = args.Length > 1 ? int.Parse(args[1]) : 9100;
Directory.CreateDirectory(folder);
TcpListener listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"Receipt printer stand-in on 127.0.0.1:{port}, slips in {folder}");
for (int number = 1; ; number++)
{
    TcpClient client = listener.AcceptTcpClient();
    string file = Path.Combine(folder, $"bon_{DateTime.Now:yyyyMMdd_HHmmss_fff}_{number}.prn");
    new Thread(() =>
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        using (FileStream slip = File.Create(file))
        {
            stream.CopyTo(slip);
        }
        Console.WriteLine("slip: " + file);
    }).Start();
}

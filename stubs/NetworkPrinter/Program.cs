// Stand-in for a network raster printer: listens on 127.0.0.1 at the raw printing port and saves
// each job it receives (everything sent on one connection) to a file job1.pcl, job2.pcl, ... in
// the folder it is given. Usage: NetworkPrinter.exe [folder] [port]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace NetworkPrinter
{
	static class Program
	{
		static void Main(string[] args)
		{
			string folder = args.Length > 0 ? args[0] : ".";
			int port = args.Length > 1 ? int.Parse(args[1]) : CompactNetTools.SocketDataPublic.nServicePort;
			Directory.CreateDirectory(folder);
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("printer listening on 127.0.0.1:{0}, jobs to {1}", port, Path.GetFullPath(folder));
			for (int job = 1; ; job++)
			{
				using (TcpClient client = listener.AcceptTcpClient())
				using (FileStream file = File.Create(Path.Combine(folder, "job" + job + ".pcl")))
				{
					client.GetStream().CopyTo(file);
					Console.WriteLine("job {0}: {1} bytes saved to {2}", job, file.Length, file.Name);
				}
			}
		}
	}
}

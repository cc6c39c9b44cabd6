// Stand-ins for the terminal SDK's server connection and, over a folder, the server.
using System.IO;

namespace TerminalService.Sdk.Interfaces;

public interface ITerminalService
{
	string GetFile(string name);
}

public class FolderTerminalService(string folder) : ITerminalService
{
	public string GetFile(string name)
	{
		var path = Path.Combine(folder, name);
		return File.Exists(path) ? File.ReadAllText(path) : null;
	}
}

// Stand-in for the terminal SDK's terminal info.
namespace Plugin.Sdk.Models;

public class GeneralTerminalInfo { }

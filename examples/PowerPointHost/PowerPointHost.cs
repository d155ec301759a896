// The host's part of a start from PowerPoint, and no more: it creates the class that implements
// IPowerInteractPointInterface and calls the member named on the command line.
//   mono PowerPointHost.exe ShowChoice|PowerPointEdit|ShowAbout|OpenHelpSite
using System;
using ZendaVik.PowerInteractPoint.PowerInteractPointInterface;

internal static class PowerPointHost
{
    [STAThread]
    private static int Main(string[] args)
    {
        IPowerInteractPointInterface tool = new PowerInteractPointEntry();
        switch (args.Length > 0 ? args[0] : string.Empty)
        {
            case "ShowChoice": tool.ShowChoice(); return 0;
            case "PowerPointEdit": tool.PowerPointEdit(); return 0;
            case "ShowAbout": tool.ShowAbout(); return 0;
            case "OpenHelpSite": tool.OpenHelpSite(); return 0;
        }
        Console.Error.WriteLine("usage: PowerPointHost.exe ShowChoice|PowerPointEdit|ShowAbout|OpenHelpSite");
        return 2;
    }
}

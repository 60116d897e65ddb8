// Stand-in for the AutoUpdater.NET library, which no registry here serves. The program only imports
// its namespace and calls none of its members.
namespace AutoUpdaterDotNET
{
}

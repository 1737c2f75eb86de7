/*
 * Declares an int-taking progress callback type and a class storing a file path and progress
 * value.
 */
namespace DotNetChainInstaller
{
    internal delegate void DotNetInstallerProgressDelegate(int progress);

    public class DotNetChainInstallerManaged
    {
        public static int progress = 0;

        public string filePath;
        public DotNetChainInstallerManaged()
        {
        }

        static DotNetChainInstallerManaged()
        {
        }
    }
}

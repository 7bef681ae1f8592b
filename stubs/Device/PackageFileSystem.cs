// Device stand-in: the app's folders, with the app package played by a folder on disk.
namespace DeviceStandIn
{
    class PackageFileSystem : IFileSystem
    {
        readonly string packageFolder;

        public PackageFileSystem(string dataFolder, string packageFolder)
        {
            AppDataDirectory = dataFolder;
            // The cache folder is only named here and not created, while a platform's cache
            // directory already exists.
            CacheDirectory = Path.Combine(dataFolder, "cache");
            this.packageFolder = packageFolder;
        }

        public string CacheDirectory { get; }
        public string AppDataDirectory { get; }

        public Task<Stream> OpenAppPackageFileAsync(string filename) =>
            Task.FromResult<Stream>(File.OpenRead(Path.Combine(packageFolder, filename)));

        public Task<bool> AppPackageFileExistsAsync(string filename) =>
            Task.FromResult(File.Exists(Path.Combine(packageFolder, filename)));
    }
}

/*
 * Declares how snapshot asset paths are found: one directory per folder name and snapshot guid,
 * and one file path per numbered tile.
 */
namespace PriviTix.Model
{
    public interface IDirectoryProvider
    {
        /// <summary>
        /// Returns the directory path for storing snapshot assets.  If file path is not specified then it is created with its default.
        /// Optionally it can delete any existing files assigned to the directory path.
        /// </summary>
        string GetDirectoryPath(string folderName, string snapshotGuid, bool deleteExisting);

        /// <summary>
        /// Returns the file path of one numbered tile, keyed by the same folder name and guid.
        /// </summary>
        string GetSnapshotFilespec(string folderName, string snapshotGuid, int tileNumber);
    }
}

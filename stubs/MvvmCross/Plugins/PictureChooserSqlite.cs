// Stands in for the MvvmCross.Plugins.PictureChooser and MvvmCross.Plugins.Sqlite plugins (4.2): the
// interfaces the platform implements and the host registers.
using System;
using System.IO;

namespace MvvmCross.Plugins.PictureChooser
{
    /// <summary>The picture comes as a stream with its file path; assumeCancelled runs when none is chosen.</summary>
    public interface IMvxPictureChooserTask
    {
        void ChoosePictureFromLibrary(int maxPixelDimension, int percentQuality, Action<Stream, string> pictureAvailable, Action assumeCancelled);
        void TakePicture(int maxPixelDimension, int percentQuality, Action<Stream, string> pictureAvailable, Action assumeCancelled);

        /// <summary>The callers (avatar, video cover) always pass crop = true.</summary>
        void ChoosePictureFromLibrary(int maxPixelDimension, int percentQuality, bool crop, Action<Stream, string> pictureAvailable, Action assumeCancelled);
        void TakePicture(int maxPixelDimension, int percentQuality, bool crop, Action<Stream, string> pictureAvailable, Action assumeCancelled);
    }
}

namespace MvvmCross.Plugins.Sqlite
{
    public interface IMvxSqliteConnectionFactory
    {
        /// <summary>appendPlatformPath: the name is a file name to put in the platform's data folder.</summary>
        SQLite.Net.SQLiteConnection GetConnection(string databaseName, bool appendPlatformPath = true);
    }
}

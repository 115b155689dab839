/*
 * Declares app update steps: local and server version lookup, download with a login flag and FTP
 * credentials, opening or deleting a file, and closing the app.
 */
namespace DorriRia.Update
{
    public interface IUpdate
    {
        string GetDownloadPath(string FileName);

        string GetAppLocalVersion();

        string GetAppServerVersion(string WebAddress, string FileName, bool Login);

        bool Download(string WebAddress, string DownloadAddress, bool Login, string ftpUser, string ftpPasword);

        bool Open(string FileAddress);

        bool Delete(string FileAdsress);

        void App_Close();
    }
}

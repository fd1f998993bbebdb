/*
 * Uploads a byte array to an FTP server in one request, using the host, port, passive flag and
 * credentials given at construction. UploadFile builds the target URI through CreateUri, writes
 * the bytes in binary mode, and reports the outcome both as its return value and as text in the
 * ref argument. Every exception is caught, so callers must check the returned flag.
 */
using System;
using System.Net;
using System.IO;

public sealed class FtpUploader
{
    #region FIELDS

    /// <summary>
    /// アップロード先URIのスキーマ、ホスト名
    /// </summary>
    private string _Uri;
    /// <summary>
    /// 接続先のポート番号
    /// </summary>
    private int    _Port;
    /// <summary>
    /// パッシブモードで接続するかどうか
    /// </summary>
    private bool   _UsePassive;
    /// <summary>
    /// 認証用のユーザID
    /// </summary>
    private string _UserId;
    /// <summary>
    /// 認証用のパスワード
    /// </summary>
    private string _Password;    

    #endregion



    #region CONSTUCTORS

    /// <param name="uri">アップロード先URLのスキーマ、ホスト名</param>
    /// <param name="userId">認証用のユーザID</param>
    /// <param name="password">認証用のパスワード</param>
    public FtpUploader(string uri,int port, bool usePassive,string userId,string password)
    {
        // Values are stored without checks; a malformed uri or wrong credentials surface only when
        // UploadFile runs, as a false result.
        _Uri        = uri;
        _Port       = port;
        _UsePassive = usePassive;
        _UserId     = userId ;
        _Password   = password;      
    }

    #endregion



    #region PUBLIC METHODS

    /// <summary>
    /// FTPサーバにファイルを転送する
    /// </summary>
    public bool UploadFile(string remotePath, string remoteFileName, byte[] data,ref string strResult)
    {
        bool result = false;
        try
        {
            // URIを組み立てる
            string uri = this.CreateUri(remotePath, remoteFileName);
            // リクエストを作成
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new System.Uri(uri));
            // プロパティ項目
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.UsePassive = _UsePassive;
            // Binary mode sends the bytes unchanged, with no line-ending conversion.
            request.UseBinary = true;
            request.Credentials = new NetworkCredential(_UserId, _Password);
            request.ContentLength = data.Length;

            using (Stream reqStream = request.GetRequestStream())
            {
                reqStream.Write(data, 0, data.Length);
                reqStream.Close();
            }

            // サーバからの応答
            FtpWebResponse response = (FtpWebResponse)request.GetResponse();
            // On success strResult holds the server's status text; on any exception it holds the
            // exception message instead.
            strResult = response.StatusDescription;
            response.Close();
            // 正常終了としておく
            result = true;
        }
        catch (Exception e)
        {
            strResult = e.Message;
        }
        return result;
    }

    private string CreateUri(string remotePath, string remoteFileName)
    {
        char[] prefix = { '/', '\\' };
        string  fmt = @"{0}:{1}/{2}/{3}";
        return String.Format(fmt,_Uri,_Port, remotePath.Trim(prefix),remoteFileName);
    }

    #endregion
}

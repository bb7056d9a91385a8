// Small stand-in for the SharpSsh SFTP library, written from the program's callers (Transmissions/FTPCommon.cs):
// Sftp(host, user, password), Connect(port), Put, Get and Close, doing real SFTP through SSH.NET.
using System;
using System.IO;
using Renci.SshNet;

namespace Tamir.SharpSsh
{
    public abstract class SshBase
    {
        protected readonly string m_host;
        protected readonly string m_user;
        protected readonly string m_password;

        protected SshBase(string host, string user, string password)
        {
            // An IPv6 address comes as a URI host, in brackets.
            m_host = host.Trim('[', ']');
            m_user = user;
            m_password = password;
        }

        public abstract void Connect(int port);

        public abstract void Close();
    }

    public abstract class SshTransferProtocolBase : SshBase
    {
        protected SshTransferProtocolBase(string host, string user, string password) : base(host, user, password) { }

        /// <summary>Sends a local file to the remote path.</summary>
        public abstract void Put(string fromFilePath, string toFilePath);

        /// <summary>Fetches a remote file to the local path.</summary>
        public abstract void Get(string fromFilePath, string toFilePath);
    }

    public class Sftp : SshTransferProtocolBase
    {
        private SftpClient m_client;

        public Sftp(string host, string user, string password) : base(host, user, password) { }

        public override void Connect(int port)
        {
            m_client = new SftpClient(m_host, port, m_user, m_password);
            m_client.Connect();
        }

        public override void Put(string fromFilePath, string toFilePath)
        {
            try
            {
                using (FileStream fs = File.OpenRead(fromFilePath))
                {
                    m_client.UploadFile(fs, toFilePath, true);
                }
            }
            catch (Renci.SshNet.Common.SshException ex)
            {
                throw new jsch.SftpException(ex.Message, ex);
            }
        }

        public override void Get(string fromFilePath, string toFilePath)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Read whole first, so a failed download leaves no empty local file.
                    m_client.DownloadFile(fromFilePath, ms);
                    File.WriteAllBytes(toFilePath, ms.ToArray());
                }
            }
            catch (Renci.SshNet.Common.SshException ex)
            {
                throw new jsch.SftpException(ex.Message, ex);
            }
        }

        public override void Close()
        {
            if (m_client != null)
            {
                m_client.Dispose();
                m_client = null;
            }
        }
    }
}

namespace Tamir.SharpSsh.jsch
{
    /// <summary>A failed SFTP transfer (file missing, no permission, ...).</summary>
    public class SftpException : Exception
    {
        public SftpException(string message, Exception inner) : base(message, inner) { }
    }
}

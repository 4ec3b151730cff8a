/*
 * Wraps an authentication SOAP client and a data SOAP client, and holds the current user and a
 * security ticket. Login stores the credentials, gets a ticket, then replaces the user fields with
 * the values the server returns. Each data call sends that ticket. When the service answers null
 * or false, the call gets a fresh ticket once and retries. Results come back as DataLayerResult
 * values, and exceptions are logged and mapped by HandleException. Both clients get a 30-second
 * timeout and, when one is configured, the proxy built by clsProxyManagement.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ClientManager;
using ClientManager.DataWS;
using ClientManager.AuthWS;
using System.Windows.Forms;

namespace PelmeLin
{
	public class DataLayer
	{
		public ClientManager.AuthWS.UserInformation CurrentUserInformation = new ClientManager.AuthWS.UserInformation();

		//Propriet della Connessione
		AuthService m_WsAuth = new AuthService();
		DataService m_WsDatas = new DataService();

		/// <summary>
		/// The fetch methods clear these instances and merge into them instead of replacing them,
		/// so any reference held elsewhere sees the new rows. A failed fetch leaves the previous
		/// contents in place.
		/// </summary>
		public DataSet _dataSetRicambisti = new DataSet();
		public DataSet _dataSetRisposte = new DataSet();

		/// <summary>
		/// The value is in milliseconds, as the SOAP client Timeout expects, so 30000 is 30
		/// seconds.
		/// </summary>
		const int c_wsTimeout = 30000;
		private clsProxyManagement pm;
		
		//Ticket di Sicurezza
		string m_Ticket;
		
		
		frmMainSe _frmMainSe;
		
		public DataLayer(frmMainSe __frmMainSe)
		{
			_frmMainSe = __frmMainSe;
			// IDs of -1 and an empty company name mark that no user is logged in yet.
			CurrentUserInformation.IDAutenticazione = -1;
			CurrentUserInformation.IDCliente = -1;
			CurrentUserInformation.NomeSocieta = string.Empty;
			pm = new clsProxyManagement(_frmMainSe);
			pm.CaricaProxy();
			m_WsAuth.Timeout = c_wsTimeout;
			m_WsDatas.Timeout = c_wsTimeout;
			// PersonalCredential returns a WebProxy only when the proxy setting is active;
			// otherwise the clients keep their default proxy.
			if(pm.PersonalCredential()!=null)
			{
				m_WsAuth.Proxy = pm.PersonalCredential();
				m_WsDatas.Proxy = pm.PersonalCredential();
			}
		}
		/// <summary>
		/// Reloads the proxy settings from the main form. If the settings are now inactive, the
		/// clients keep whatever proxy they were given before.
		/// </summary>
		public void SettaProxy()
		{
			pm = new clsProxyManagement(_frmMainSe);
			pm.CaricaProxy();
			
			if(pm.PersonalCredential()!=null)
			{
				m_WsAuth.Proxy = pm.PersonalCredential();
				m_WsDatas.Proxy = pm.PersonalCredential();
			}
		}
		
		#region "Inizializzazione della connessione"

        /// <summary>
        /// Always returns true, so the ConnectionFailure branch in Login is never reached through
        /// this check.
        /// </summary>
        public bool ISConnesso()
        {
            bool Res = true;

            return Res;
        } 

		#endregion
		
		#region "Autenticazione al server"
		
		/// <summary>
		/// Login al server a partire dai valori di autenticazione memorizzati a livello di oggetto
		/// </summary>
		/// <returns>Tipo di risultato</returns>
		public DataLayerResult Login(string _UserName, string _Password,int _IDCliente)
		{
			if (ISConnesso() == true)
			{
				// These are stored before the ticket request because GetAuthorizationTicket reads
				// the credentials from CurrentUserInformation. They stay there even when the login
				// fails.
				CurrentUserInformation.UserName = _UserName;
				CurrentUserInformation.Password = _Password;
				CurrentUserInformation.IDCliente = _IDCliente;
				
				DataLayerResult dlrRetVal = GetAuthorizationTicket();
				
				if (dlrRetVal == DataLayerResult.Success)
				{
					//Le credenziali sono valide, quindi ottengo i dati relativi all'utente loggato.
					ClientManager.AuthWS.UserInformation UI;
					
					try
					{
						UI = m_WsAuth.GetUserInfo(m_Ticket);
					}
					catch (Exception ex)
					{
						return HandleException(ex);
					}
					
					// A null user record counts as failed authentication, though the ticket and
					// the stored credentials are kept.
					if (UI == null)
					{
						return DataLayerResult.AuthenticationFailure;
					}
					
					//Retiro ID e nome societ
					CurrentUserInformation.IDAutenticazione = UI.IDAutenticazione;
					CurrentUserInformation.NomeSocieta = UI.NomeSocieta;
					// The server's values replace the caller's, including UserName and Password,
					// which later ticket renewals send.
					CurrentUserInformation.IDCliente = UI.IDCliente;
					
					CurrentUserInformation.UserName = UI.UserName;
					CurrentUserInformation.Password = UI.Password;
					
					return DataLayerResult.Success;
				}
				else
				{
					return dlrRetVal;
				}
			}
			else
			{
				return DataLayerResult.ConnectionFailure;
			}
		}
		/// <summary>
		/// Login al server a partire dai valori di autenticazione memorizzati a livello di oggetto.
		/// Questo metodo chiamato prima di ogni operazione sui dati verifica lo stato di autenticazione e lo ripristina se compromesso
		/// </summary>
		public bool ISLogin()
        {
            // If the first ticket check fails, a new ticket is requested and the result is
            // whatever the second check returns. An exception from either check gives false.
            bool Res = false;

            try
            {
                Res = m_WsAuth.ISLogin(m_Ticket);

                if (Res == false)
                {
                    DataLayerResult retSt = GetAuthorizationTicket();
                    if (retSt != DataLayerResult.Success)
                        Res = false;

                    Res = m_WsAuth.ISLogin(m_Ticket);
                }
            }
            catch (Exception)
            {
                Res = false;
            }

            return Res;

        }
		
		public int GetIDCliente()
		{
			return CurrentUserInformation.IDCliente;
		}

		public string GetNomeSocieta()
		{
			return CurrentUserInformation.NomeSocieta;
		}
		#endregion
		
		#region "Helper private methods"
		/// <summary>
		/// Asks the auth service for a ticket using the stored credentials. A null ticket means
		/// AuthenticationFailure.
		/// </summary>
		private DataLayerResult GetAuthorizationTicket()
		{
			try
			{
				m_Ticket = m_WsAuth.GetAuthorizationTicket(CurrentUserInformation.UserName, CurrentUserInformation.Password, CurrentUserInformation.IDCliente);
			}
			catch (Exception ex)
			{
				// The ticket is cleared on error so that later calls do not send the previous one.
				m_Ticket = null;
				return HandleException(ex);
			}
			
			if (m_Ticket == null)
			{
				return DataLayerResult.AuthenticationFailure;
			}
			else
			{
				return DataLayerResult.Success;
			}
		}
		
		/// <summary>
		/// Logs the message and stack trace, then maps the exception. A WebException, such as a
		/// network failure or timeout, becomes ConnectionFailure. A SoapException becomes
		/// ServiceFailure. Anything else becomes UnknownFailure.
		/// </summary>
		private DataLayerResult HandleException(Exception ex)
		{
			LogError.Write(ex.Message + Environment.NewLine + ex.StackTrace);
			
			if (ex is System.Net.WebException)
			{
				return DataLayerResult.ConnectionFailure;
			}
			else if (ex is System.Web.Services.Protocols.SoapException)
			{
				return DataLayerResult.ServiceFailure;
			}
			else
			{
				return DataLayerResult.UnknownFailure;
			}
		}
		#endregion
		
		#region "Accesso ai dati"
		
		/// <summary>
		/// Fetches the GetRicambisti dataset for the current client ID, which is sent as text.
		/// </summary>
		public DataLayerResult GetRicambisti()
		{
			DataSet dstTemp;
			
			try
			{
				dstTemp = m_WsDatas.GetRicambisti(m_Ticket, CurrentUserInformation.IDCliente.ToString() );
				
				// A null dataset is treated as an expired ticket, so the ticket is renewed once
				// and the call retried once. A failed renewal returns its own result, and a second
				// null returns AuthenticationFailure.
				if (dstTemp == null)
				{
					DataLayerResult retSt = GetAuthorizationTicket();
					if (retSt != DataLayerResult.Success)
					{
						return retSt;
					}

					dstTemp = m_WsDatas.GetRicambisti(m_Ticket, CurrentUserInformation.IDCliente.ToString() );
					if (dstTemp == null)
					{
						return DataLayerResult.AuthenticationFailure;
					}
				}
			}
			catch (Exception ex)
			{
				return HandleException(ex);
			}
			
			_dataSetRicambisti.Clear();
			_dataSetRicambisti.Merge(dstTemp);
			
			return DataLayerResult.Success;
		}
		
		/// <summary>
		/// Follows the same renewal and retry pattern as GetRicambisti, and fills _dataSetRisposte.
		/// </summary>
		public DataLayerResult GetRisposte()
		{
			DataSet dstTemp;
			
			try
			{
				dstTemp = m_WsDatas.GetRisposte(m_Ticket, CurrentUserInformation.IDCliente.ToString( ));
				
				if (dstTemp == null)
				{
					DataLayerResult retSt = GetAuthorizationTicket();
					if (retSt != DataLayerResult.Success)
					{
						return retSt;
					}

					dstTemp = m_WsDatas.GetRisposte(m_Ticket, CurrentUserInformation.IDCliente.ToString( ));
					if (dstTemp == null)
					{
						return DataLayerResult.AuthenticationFailure;
					}
				}
			}
			catch (Exception ex)
			{
				return HandleException(ex);
			}
			
			_dataSetRisposte.Clear();
			_dataSetRisposte.Merge(dstTemp);
			
			return DataLayerResult.Success;
		}

        /// <summary>
        /// Reads the whole file into memory and sends its bytes with the ticket. A false answer
        /// triggers one ticket renewal and one resend. A file error, such as a missing path, is
        /// neither a WebException nor a SoapException, so HandleException logs it and returns
        /// UnknownFailure.
        /// </summary>
        public DataLayerResult InviaMessaggio(string _NomeFileMessaggio)
        {
            bool result = true;

            try
            {
                System.IO.FileStream ifs = new System.IO.FileStream(_NomeFileMessaggio, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                byte[] messaggio1 = new byte[ifs.Length];
                ifs.Read(messaggio1, 0, (int)ifs.Length);
                ifs.Close();

                result = m_WsDatas.SendMessage(m_Ticket, messaggio1);

                if (result == false)
                {
                    DataLayerResult retSt = GetAuthorizationTicket();
                    if (retSt != DataLayerResult.Success)
                    {
                        return retSt;
                    }

                    result = m_WsDatas.SendMessage(m_Ticket, messaggio1);
                    if (result == false)
                    {
                        return DataLayerResult.AuthenticationFailure;
                    }
                }
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }

            return DataLayerResult.Success;
        }
		#endregion
    }
}

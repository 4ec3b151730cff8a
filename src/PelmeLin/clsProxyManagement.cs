/*
 * Holds HTTP proxy settings, loads them from the main form's myHT table and builds a WebProxy with
 * network credentials from them. CaricaProxy must run before PersonalCredential, which returns
 * null while the proxy is inactive. The properties let callers read or overwrite each setting
 * directly.
 */
using PelmeLin;
using System;
using System.Security.Cryptography;
using System.Net;

namespace PelmeLin
{
	public class clsProxyManagement
	{
		private bool m_bActiveProxy;
		private string m_sAddress="";
		/// <summary>
		/// Stays at -1 until a port is loaded or set.
		/// </summary>
		private int m_iPort=-1;
		private string m_sUserName="";
		private string m_sPassword="";
		private string m_sDomain="";
		
		frmMainSe _frmMainSe;
		
		public clsProxyManagement(frmMainSe __frmMainSe)
		{
			_frmMainSe = __frmMainSe;
		}
		public void SalvaProxy()
		{
			string password = m_sPassword;
			
			byte[] bPassWord = new byte[password.Length];
			for(int i = 0; i < password.Length;i++)
				bPassWord[i] = (byte)password[i];
		}
		
		public void CaricaProxy()
		{
			// Convert.ToBoolean gives false for a null entry, so a null value leaves the proxy
			// inactive. While the proxy is inactive, the other fields keep their previous values.
			m_bActiveProxy = Convert.ToBoolean(_frmMainSe.myHT[("ProxyActive")]);
			if(m_bActiveProxy)
			{
				m_sAddress =Convert.ToString(_frmMainSe.myHT[("ProxyAddress")]);
				// Convert.ToInt32 gives 0 for a null entry.
				m_iPort = Convert.ToInt32(_frmMainSe.myHT[("ProxyPort")]);
				m_sUserName = Convert.ToString(_frmMainSe.myHT[("ProxyUserName")]);
				m_sPassword = Convert.ToString(_frmMainSe.myHT[("ProxyPassword")]);
				m_sDomain= Convert.ToString(_frmMainSe.myHT[("ProxyDomain")]);
			}
		}
		
		/// <summary>
		/// Each call builds a new WebProxy and NetworkCredential from the current field values, so
		/// a later property change affects only later calls.
		/// </summary>
		public WebProxy PersonalCredential()
		{
			if(m_bActiveProxy)
			{
				NetworkCredential a = new NetworkCredential(m_sUserName,m_sPassword,m_sDomain);
				WebProxy myProxy = new WebProxy(m_sAddress,m_iPort);
				myProxy.Credentials = (ICredentials)a;
				 
				return myProxy;
			}
			else
				return null;
		}
		
		
		public bool ActiveProxy
		{
			get
			{
				return m_bActiveProxy;
			}
			set
			{
				m_bActiveProxy = value;
			}
		}
		
		public string Address
		{
			get
			{
				return m_sAddress;
			}
			set
			{
				m_sAddress = value;
			}
		}
		
		public int Port
		{
			get
			{
				return m_iPort;
			}
			set
			{
				m_iPort = value;
			}
		}
		public string UserName
		{
			get
			{
				return m_sUserName;
			}
			set
			{
				m_sUserName = value;
			}
		}
		
		public string Password
		{
			get
			{
				return m_sPassword;
			}
			set
			{
				m_sPassword = value;
			}
		}
		
		public string Domain
		{
			get
			{
				return m_sDomain;
			}
			set
			{
				m_sDomain = value;
			}
		}
	}
	
}

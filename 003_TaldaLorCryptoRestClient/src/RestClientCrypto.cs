using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Crypto.Common.Models;

namespace TaldaLor.Crypto.RestClient
{
	//<summary>
	//Class providing methods for communicating with the various Rest-Endpoints.
	//</summary>
	public partial class RestClientCrypto : IDisposable
	{
		private static readonly LogManagerFactory log = LogManager.GetLogger(typeof(RestClientCrypto));
		private static SemaphoreSlim initializeSecurityLock = new SemaphoreSlim(1, 1);
		private static SemaphoreSlim initializeAccessTokenLock = new SemaphoreSlim(1);
		public HttpClient HttpClient { get; private set; }
		private HttpClient tokenProviderHttpClient = null;
		private HttpClientHandler httpClientHandler;
		private CookieContainer cookieContainer;
		private Uri baseAddress;
		private CredentialCache credentialCache;
		private string publicKeyUri;
		private string handshakeUri;
		private string loginURI;
		private string refreshTokenUri;
		private TimeSpan maxTimeout = TimeSpan.FromMinutes(15);
		private TimeSpan prefferedTimeout = TimeSpan.FromSeconds(18);
		private TimeSpan defaultWaitTime = new TimeSpan(0, 0, 1);
		private String accessToken;
		private String refreshToken;
		private Uri tokenProviderBaseAddress;
		private String username;
		private String password;
		private bool useExternalTokens;
		private RijndaelManaged cryptoManager;
		private bool useSecureYouviConnection;
		private volatile bool securityInitialized;
		private volatile bool tokensInitialized;
		private bool useExternalTokenHttpClient;
		private bool disposed;
		//Initializes the rest client.
		public RestClientCrypto(string baseAddress, string publicKeyUri, String handshakeUri, string loginURI, string username, String password)
		{
			InitializeHttpClient(baseAddress);
			InitializeYouviSecurity(publicKeyUri, handshakeUri, loginURI, username, password);
		}
		// further initializes the HttpHandler
		public RestClientCrypto(string baseAddress)
		{
			InitializeHttpClient(baseAddress);
		}
		// further initializes the HttpHandler
		private void InitializeHttpClient(string baseAddress)
		{
			this.baseAddress = new Uri(baseAddress);
			cookieContainer = new CookieContainer();
			httpClientHandler =
				new HttpClientHandler() {CookieContainer = cookieContainer};
			// gateway can use self signed certificates
			httpClientHandler.ServerCertificateCustomValidationCallback = ValidateServerCertificate;
			HttpClient = CreateHttpClient(this.baseAddress, httpClientHandler);
		}
		private bool IsSelfSigned(X509Certificate2 cert)
		{
			return cert.SubjectName.RawData.SequenceEqual(cert.IssuerName.RawData);
		}
		private HttpClient CreateHttpClient(Uri baseAddress, HttpClientHandler httpClientHandler)
		{
			HttpClient httpClient = new HttpClient(httpClientHandler) { BaseAddress = baseAddress };
			httpClient.Timeout = maxTimeout;
			httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("applicaiton/json"));
			return httpClient;
		}
		//<summary>
		//Initializes the crypto settings and connections.
		public RestClientCrypto InitializeYouviSecurity(string publicKeyUri, string handshakeUri, string loginURI, string username, string password, string refreshTokenUri = null, Uri serviceBaseAddress = null)
		{
			this.publicKeyUri = publicKeyUri;
			this.handshakeUri = handshakeUri;
			this.loginURI = loginURI;
			this.username = username;
			this.password = password;
			this.refreshTokenUri = refreshTokenUri;
			this.useSecureYouviConnection = true;
			bool useTokenProvider = serviceBaseAddress != null;
			if (!useTokenProvider) return this;
			this.tokenProviderBaseAddress = serviceBaseAddress;
			this.useExternalTokenHttpClient = true;
			// the token provider http client is using the same httpclienthandler
			tokenProviderHttpClient = CreateHttpClient(tokenProviderBaseAddress, httpClientHandler);
			return this;
		}
		//<summary>
		//Executes an asynchron http-post request.
		//<param name="timeout"></param>
		//<param name="uriParameters"></param>
		//<returns>Returns the body of the http-response.</returns>
		public async Task<RestClientResponse<T>> Post<T>(string requestUri, object body, TimeSpan? timeout = null, string contentType = "application/json", Dictionary<string, string> uriParameters = null, Dictionary<string, string> headers = null)
		{
			return await SendRequestAsync<T>(HttpMethod.Post, requestUri, body, timeout, contentType, uriParameters, headers);
		}
		//<summary>
		//Creates a http request message for a request to the api
		//<param name="method"></param>
		//<param name="requestUri"></param>
		//<param name="contentType"></param>
		//<param name="headers"></param>
		//<param name="accept"></param>
		//<returns></returns>
		private HttpRequestMessage CreateRequestMessage(HttpMethod method, string requestUri,
			object body = null, string contentType = null, Dictionary<string, string> headers = null, string accept = null)
		{
			HttpRequestMessage httpRequestMessage = new HttpRequestMessage(method, requestUri);
			if (body != null) httpRequestMessage.Content = CreateContent(contentType, body);
			ApplyRequestHeaders(httpRequestMessage, contentType, headers, accept);
			return httpRequestMessage;
		}
		//<summary>
		//Executes a generic request to the api.
		//<param name="method"></param>
		//<param name="requestUri"></param>
		//<param name="timeout"></param>
		//<param name="contentType"></param>
		//<param name="uriParameters"></param>
		//<param name="headers"></param>
		//<param name="accept"></param>
		//<returns>Returns the response body.</returns>
		private async Task<RestClientResponse<T>> SendRequestAsync<T>(
			HttpMethod method, string requestUri, object body,
			TimeSpan? timeout = null, string contentType = null, Dictionary<string, string> uriParameters = null,
			Dictionary<string, string> headers = null, string accept = null)
		{
			bool tokenRefreshed = false;
			if (timeout == null)
				timeout = prefferedTimeout;
			requestUri = PreprocessRequestUri(requestUri, uriParameters);
			if (tokensInitialized && this.accessToken != null)
				HttpClient.DefaultRequestHeaders.Authorization =
					new AuthenticationHeaderValue("Bearer", this.accessToken);
			HttpRequestMessage request = CreateRequestMessage(method, requestUri, body, contentType, headers, accept);
			HttpResponseMessage response = await HttpClient.SendAsync(request);
			if (response.StatusCode == HttpStatusCode.Unauthorized&&tokensInitialized)
			{
				await initializeAccessTokenLock.WaitAsync();
				try
				{
					// ensure other threads dont have refreshed the token already
					if (!HttpClient.DefaultRequestHeaders.Contains("X-Interpid-X-Token") || request.Headers.GetValues("X-Interpid-X-Token").First() == this.accessToken)
					{
						await RetrieveTokens();
						tokenRefreshed = true;
					}
				}
				finally
				{
					initializeAccessTokenLock.Release();
				}
				if(tokenRefreshed)
					return await SendRequestAsync<T>(method, requestUri, body, timeout, contentType, uriParameters, headers, accept);
				else
					return CreateResponse<T>(response, response.StatusCode);
			}
			return CreateResponse<T>(response, response.StatusCode);
		}
#if OTHER_VERSION // other version of Get<T> in RestClientCrypto.GetAndTokens.cs (which retries after 401/403)
		//<summary>
		//Executes an asynchron http-get request.
		//<param name="timeout"></param>
		//<param name="uriParameters"></param>
		//<returns>Retruns the body of the http-response.</returns>
		public async Task<RestClientResponse<T>> Get<T>(string requestUri, TimeSpan? timeout = null, Dictionary<string, string> uriParameters = null, Dictionary<string, string> headers = null, string accept = null)
		{
			return await SendRequestAsync<T>(HttpMethod.Get, requestUri, null, timeout, null, uriParameters, headers, accept);
		}
#endif
		//<summary>
		//Executes an asynchron http-upload request.
		//<param name="timeout"></param>
		//<returns>Retruns the body of the http-response.</returns>
		public async Task<RestClientResponse<T>> Upload<T>(string requestUri, string name, string fileName, string filePath, TimeSpan? timeout = null)
		{
			if (timeout == null)
				timeout = prefferedTimeout;
			requestUri = PreprocessRequestUri(requestUri, null);
			if (tokensInitialized && this.accessToken != null)
				HttpClient.DefaultRequestHeaders.Authorization =
					new AuthenticationHeaderValue("Bearer", this.accessToken);
			using (var data = new MultipartFormDataContent())
			{
				StreamContent file = new StreamContent(File.OpenRead(filePath));

				data.Add(file, name, fileName);
				HttpResponseMessage response = await HttpClient.PostAsync(requestUri, data);
				if (response.StatusCode == HttpStatusCode.Unauthorized)
				{
					RestClientResponse<T> result;
					using (file)
						result = CreateResponse<T>(response, response.StatusCode);
					await RetrieveTokens();
					return await Upload<T>(requestUri, name, fileName, filePath, timeout);

				}
				return CreateResponse<T>(response, response.StatusCode);
			}
		}
		//<summary>
		//Executes an asynchron http-upload request.
		//<param name="timeout"></param>
		//<returns>Retruns the body of the http-response.</returns>
		public async Task<RestClientResponse<T>> UploadInstaller<T>(string requestUri, string name, string fileName, string filePath, TimeSpan? timeout = null)
		{
			if (timeout == null)
				timeout = prefferedTimeout;
			requestUri = PreprocessRequestUri(requestUri, null);
			if (tokensInitialized && this.accessToken != null)
				HttpClient.DefaultRequestHeaders.Authorization =
					new AuthenticationHeaderValue("Bearer", this.accessToken);
			using (var data = new MultipartFormDataContent())
			{
				StreamContent file = new StreamContent(File.OpenRead(filePath));

				data.Add(file, name, fileName);
				HttpResponseMessage response = await HttpClient.PostAsync(requestUri, data);
				return CreateResponse<T>(response, response.StatusCode);
			}
		}
		//<summary>
		//Executes an asynchron http-download request.
		//<param name="filePath"></param>
		//<param name="uriParameters"></param>
		//<returns>Returns the response of the data request.</returns>
		public async Task<RestClientResponse<object>> Download(string requestUri, string filePath, Dictionary<string, string> uriParameters = null, TimeSpan? timeout = null)
		{
			var response = await Get<object>(requestUri, timeout, uriParameters, null, null);
			if (!response.IsSuccess)
				return response;
			if (response.Body == null)
				return response;
			string infohash = ((string)response.Body).Replace("\"", "");
			return await Get<object>("meas/models/P4K/data/" + infohash, timeout, uriParameters, null, "application/octet-stream");
		}
		//<summary>
		//Executes an asynchron http-download request.
		//<param name="filePath"></param>
		//<param name="uriParameters"></param>
		//<returns>Returns the file path , where the file is saved.</returns>
		public async Task<RestClientResponse<object>> DownloadUnsecure(string requestUri, string filePath, Dictionary<string, string> uriParameters = null, TimeSpan? timeout = null)
		{
			requestUri = PreprocessRequestUri(requestUri, uriParameters);
			if (timeout == null)
				timeout = prefferedTimeout;
			CancellationTokenSource cts = new CancellationTokenSource();
			cts.CancelAfter(timeout.Value);
			try
			{
				HttpResponseMessage response = await HttpClient.GetAsync(requestUri, HttpCompletionOption.ResponseHeadersRead, cts.Token);
				if (response.IsSuccessStatusCode)
				{
					using (var stream = await response.Content.ReadAsStreamAsync())
					using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.None))
					{
						await stream.CopyToAsync(fileStream);
					}
					return new RestClientResponse<object>(filePath, response.StatusCode, response.ReasonPhrase, (int)(response.Content.Headers.ContentLength ?? new FileInfo(filePath).Length));
				}
				RestLastError lastError = null;
				if (response.Content.Headers.ContentType.MediaType == "application/json")
				{
					try
					{
						lastError = JsonConvert.DeserializeObject<RestLastError>(await response.Content.ReadAsStringAsync());
					}
					catch (Exception)
					{
						// ignore the exception
					}
				}

				return new RestClientResponse<object>(response.StatusCode, response.ReasonPhrase, default);
			}
			catch (Exception ex)
			{
				return new RestClientResponse<object>(HttpStatusCode.InternalServerError, Constants.ClientDownloadException);
			}
		}
	}
}

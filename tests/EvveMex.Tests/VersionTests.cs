/*
 * Checks that CVersionManagement reads a version page and sets keVersionDiffer to how far the
 * served version is ahead, or to kVD_NoAvailableAnswer when nothing answers. Each test picks a
 * free loopback port, may serve one canned reply from an HttpListener, then calls
 * ReadVersionWebPage before VerifyVersion.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace EvveMex.Tests
{
	public class VersionTests
	{
		/// <summary>
		/// Binding to port 0 lets the OS choose an unused port, which is released so a listener can
		/// take it; another process could grab it in between.
		/// </summary>
		private static int IFreePort()
		{
			TcpListener tcpProbe = new TcpListener(IPAddress.Loopback, 0);
			tcpProbe.Start();
			int iPort = ((IPEndPoint)tcpProbe.LocalEndpoint).Port;
			tcpProbe.Stop();
			return iPort;
		}

		/// <summary>
		/// The running version is 1.2.0.1; the page is read and compared as tmrUpdate_Tick does.
		/// </summary>
		[Theory]
		[InlineData(" 2.0.0.0 ", ke_VersionDiffer.kVD_Major)]
		[InlineData("1.3.0.0", ke_VersionDiffer.kVD_Minor)]
		[InlineData(" 1.3 ", ke_VersionDiffer.kVD_Minor)]
		[InlineData("  1.2.1.0 and more", ke_VersionDiffer.kVD_Build)]
		[InlineData("1.2.0.2", ke_VersionDiffer.kVD_Revision)]
		[InlineData("1.2.0.1", ke_VersionDiffer.kVD_NoAvailableAnswer)]
		[InlineData("1.1.9.9", ke_VersionDiffer.kVD_NoAvailableAnswer)]
		public async Task VersionPageGivesHowFarItIsAhead(string sPage, ke_VersionDiffer keExpected)
		{
			string sAddress = "http://127.0.0.1:" + IFreePort() + "/";
			using (HttpListener hlsServer = new HttpListener())
			{
				hlsServer.Prefixes.Add(sAddress);
				hlsServer.Start();
				// Answers exactly one request and closes the response, so the page body is the
				// whole reply; awaiting this task later surfaces any server exception.
				Task tskServe = Task.Run(() =>
				{
					HttpListenerContext hlcRequest = hlsServer.GetContext();
					byte[] aPage = Encoding.ASCII.GetBytes(sPage);
					hlcRequest.Response.OutputStream.Write(aPage, 0, aPage.Length);
					hlcRequest.Response.Close();
				});

				CVersionManagement objCVersionManagement = new CVersionManagement(sAddress + "version.htm");
				objCVersionManagement.ReadVersionWebPage();
				objCVersionManagement.VerifyVersion();

				Assert.Equal(keExpected, objCVersionManagement.keVersionDiffer);
				await tskServe;
			}
		}

		[Fact]
		public void NoServerGivesNoAvailableAnswer()
		{
			// Nothing listens on this port, so the page read fails.
			CVersionManagement objCVersionManagement = new CVersionManagement("http://127.0.0.1:" + IFreePort() + "/version.htm");
			objCVersionManagement.ReadVersionWebPage();
			objCVersionManagement.VerifyVersion();
			Assert.Equal(ke_VersionDiffer.kVD_NoAvailableAnswer, objCVersionManagement.keVersionDiffer);
		}
	}
}

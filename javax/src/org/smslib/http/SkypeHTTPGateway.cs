/*
 * Sends outbound SMS through an HTTP provider by putting the password, message text, recipient and
 * reply value into the query string of a GET request to "/send". The first line of the response is
 * read as a status code. Starting and stopping only log a message before handing off to the base
 * gateway. Sends on one gateway instance share one lock object, so their HTTP calls run one at a
 * time.
 */
using System;


namespace org.smslib.http
{
	
	public class SkypeHTTPGateway : HTTPGateway
	{
		internal string providerHost;
		
		internal string password;
		
		internal string reply;
		
		internal object SYNC_Commander;
		
		public SkypeHTTPGateway(string id, string myProviderHost, string myPassword, string myReply):base(id)
		{
			providerHost = myProviderHost;
			password = myPassword;
			reply = myReply;
			SYNC_Commander = new java.lang.Object();
			setAttributes(77);
		}
		
		public override void  startGateway()
		{
			org.smslib.helper.Logger.getInstance().logInfo("Starting gateway.", null, getGatewayId());
			base.startGateway();
		}
		
		public override void  stopGateway()
		{
			org.smslib.helper.Logger.getInstance().logInfo("Stopping gateway.", null, getGatewayId());
			base.stopGateway();
		}
		
		public override bool sendMessage(org.smslib.OutboundMessage msg)
		{
			try
			{
				java.util.List v_list = new java.util.ArrayList();
				v_list.add(new org.smslib.http.HTTPGateway.HttpHeader(this, "password", this.password, false));
				v_list.add(new org.smslib.http.HTTPGateway.HttpHeader(this, "text", msg.getText(), false));
				v_list.add(new org.smslib.http.HTTPGateway.HttpHeader(this, "to", msg.getRecipient(), false));
				v_list.add(new org.smslib.http.HTTPGateway.HttpHeader(this, "reply", this.reply, false));
				// The four parameters are joined into a query string, which is appended after
				// "/send?" below.
				string v_params = ExpandHttpHeaders(v_list);
				java.net.URL v_url = new java.net.URL(new java.lang.StringBuilder().append(this.providerHost).append("/send").append("?").append(v_params).toString());
				// Only the host and path are printed, not the query string that carries the
				// password.
				java.lang.System.@out.println(new java.lang.StringBuilder().append(">>>>>>>>>>>> ").append(this.providerHost).append("/send").toString());
				java.util.List v_result;
				lock (this.SYNC_Commander)
				{
					v_result = HttpGet(v_url);
				}
				java.lang.System.@out.println(new java.lang.StringBuilder().append(">>>>>>>>>>>>>>>>>>>>>  ").append((string) v_result.get(0)).toString());
				// A first line of "0" counts as accepted and any other integer as failure. An
				// empty or non-numeric response throws, which the catch below turns into a false
				// return.
				if (java.lang.Integer.parseInt((string) v_result.get(0)) == 0)
				{
					// The provider's reply gives no message reference, so a fixed placeholder is
					// stored.
					msg.setRefNo("N/A");
					msg.setDispatchDate(new java.util.Date());
					msg.setGatewayId(this.getGatewayId());
					msg.setMessageStatus(org.smslib.OutboundMessage.MessageStatuses.SENT);
					incOutboundMessageCount();
					return true;
				}
				else
				{
					msg.setFailureCause(org.smslib.OutboundMessage.FailureCauses.GATEWAY_FAILURE);
					msg.setRefNo(null);
					msg.setDispatchDate(null);
					msg.setMessageStatus(org.smslib.OutboundMessage.MessageStatuses.FAILED);
					return false;
				}
			}
			catch (java.lang.Exception v_e)
			{
				// Errors from building the URL, the request or parsing the reply leave the
				// message's status unchanged.
				java.lang.Throwable.instancehelper_printStackTrace(v_e);
			}
			return false;
		}
		
		public override int getQueueSchedulingInterval()
		{
			return base.getQueueSchedulingInterval();
		}
	}
}

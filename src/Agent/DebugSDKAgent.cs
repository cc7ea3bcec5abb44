/*
 * Debug agent overriding three members. share reports success to the handler at once, and the
 * channel and device ids come from the handler's defaults.
 */
using SolmeVia.SDKAgent;
using SolmeVia.SDKAgent.Interface;
using UnityEngine;

namespace SolmeVia.SDKAgent.Agent
{
	public class DebugSDKAgent : BaseSDKAgent
	{
		public override void share(string info)
		{
			if(_handler != null)
			{
				_handler.onCallSucceed(1,1,"");
			}
		}

        public override string getChannelId()
        {
            return _handler.getDefaultChannel();
        }

        public override string getDeviceID()
        {
            string deviceId = _handler.getDefaultDeviceID();
            // A missing handler default falls back to the SDKAgentTools device id.
            if(string.IsNullOrEmpty(deviceId))
            {
                deviceId = base.getDeviceID();
            }
            return deviceId;
        }
    }
}

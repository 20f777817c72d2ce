using com.think.messages;

namespace com.think.io
{

	public class ResponseAdapter : IAdapter
	{

		public ResponseAdapter ()
		{
				
		}

		public void adapterTBase (short msgType)
		{
			// Types without a case fall through and are ignored.
			switch (msgType) {
			case 228:
				// 国度地图响应
				if (CountryFightMapViewer.inView == (byte)1) {
					// 通过消息出发界面切换
					CountryFightMapViewer.getResponseType = 228; 
				} else {
					// Map screen closed, so the reply is taken from the cache instead of switching
					// views.
					QueueCache.instance.GetResponse (228);
				}
				break;
			case 201:
				// 服务器信息
				SceneManager.Instance.loadScene<ServerScript> (1026).SResponse = (ServerResponse)QueueCache.instance.GetResponse (201);
				break;
			}
		}

	}
}

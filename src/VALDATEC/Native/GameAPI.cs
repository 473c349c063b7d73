/*
 * Singleton holding the game's remote config: an empty RemoteConfig until setRemoteConfig replaces
 * it.
 */
namespace VALDATEC.Native{
	public class GameAPI : VALDATECSingleton<GameAPI> {
		RemoteConfig remoteConfig = new RemoteConfig();
		public RemoteConfig getRemoteConfig(){
			return remoteConfig;
		}
		public void setRemoteConfig(RemoteConfig remoteConfig){
			this.remoteConfig = remoteConfig;
		}
	}
}

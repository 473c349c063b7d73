/*
 * Singleton whose isEmpty treats null and the empty string alike as empty.
 */
namespace VALDATEC.Native{
	public class StringAPI : VALDATECSingleton<StringAPI> {
		public bool isEmpty(string value){
			return string.IsNullOrEmpty(value);
		}
	}
}

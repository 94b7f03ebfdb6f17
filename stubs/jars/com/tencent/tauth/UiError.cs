// Stand-in replacement of the Java class com.tencent.tauth.UiError, written from the bindings.
namespace com.tencent.tauth {

	public class UiError {
		public int errorCode;
		public string? errorMessage;
		public string? errorDetail;

		public UiError (int errorCode, string? errorMessage, string? errorDetail)
		{
			this.errorCode = errorCode;
			this.errorMessage = errorMessage;
			this.errorDetail = errorDetail;
		}
	}
}

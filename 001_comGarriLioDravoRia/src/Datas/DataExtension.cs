/*
 * Builds view models pre-filled with the runtime's global action parameter and display parameter,
 * and the account model also keeps its token in step with the current profile held by
 * ProfileShelfManager.
 */
using Lanmevan.GarriLio.Foundation;
using com.GarriLio.DravoRia.Types;
using System.Collections.Specialized;

namespace com.GarriLio.DravoRia.Datas
{
	public class DataExtension
	{
		public static RecoveryAccountModel CreateRecoveryAccountModel()
		{
			return new RecoveryAccountModel()
			{
				GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
				DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter()

			};
		}
        public static AccountModel CreateAccountModel(NameValueCollection parameters)
        {
            AccountModel model = new AccountModel()
            {
                GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                My = ProfileShelfManager.Instance.My,
                Token = parameters["token"],
                AccountName = parameters["account_name"]
            };
            // The token flows both ways: a missing or empty "token" value falls back to the stored
            // profile token, while a supplied one overwrites the stored token so later calls reuse
            // it.
            if (string.IsNullOrEmpty(model.Token))
            {
                model.Token = ProfileShelfManager.Instance.My.Token;
            }
            else
                ProfileShelfManager.Instance.My.Token = model.Token;
            return model;
        }
    }
}

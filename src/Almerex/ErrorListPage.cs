/*
 * Shows each error's Id and Value as its two texts, and makes new errors with a placeholder
 * message and the next free custom number.
 */
using Almerex.Design;

namespace Almerex
{
	public class ErrorListPage : TextListPage<WixError>
	{
		// Error numbers from 25000 on are left to the installer's own messages.
		private const int FirstCustomError = 25000;

		public ErrorListPage(IWixDesignerHost events, Wix project)
			: base(events, project, "Error", "Message")
		{
		}

		protected override string[] GetTexts(WixError element)
		{
			return new string[] { element.Id, element.Value };
		}

		protected override WixError AddNew(Wix project)
		{
			// The result is one more than the highest numeric Id at or above 25000, whatever the
			// order. Ids 25000 and 25003 give 25004, no such Id gives 25000, and Ids that are not
			// numbers are skipped.
			int number = FirstCustomError;
			foreach (WixError error in project[typeof(WixError)])
			{
				int used;
				if (int.TryParse(error.Id, out used) && used >= number)
				{
					number = used + 1;
				}
			}

			return new WixError(new Almerex.Design.Serialize.Error()
			{
				Id = number.ToString(),
				Value = "TODO: Specify the error message."
			}, project);
		}
	}
}

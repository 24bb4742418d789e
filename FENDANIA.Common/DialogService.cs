/*
 * Wraps the Acr.UserDialogs singleton in static helpers for toasts, loading indicators, alerts,
 * confirms and action sheets. Each helper catches any exception and passes it to
 * Helper.ReportErrorCommon instead of throwing, then returns null, false or nothing. Callers must
 * therefore tolerate a missing handle. The subclasses at the end expose the library's config and
 * option types under this namespace.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;

namespace FENDANIA.Common
{
	public static class Dialogs
	{
		/// <summary>
		/// As an extension on string, this is called as message.Toast(). It defers to the overload
		/// below, which has its own catch, so this outer catch only covers building the config.
		/// </summary>
		public static void Toast(this string message, ToastPosition position = ToastPosition.Bottom)
		{
			try
			{
				Toast(new ToastConfiguration(message) { Position = position });
			}
			catch (Exception ex)
			{
				Helper.ReportErrorCommon(ex);
			}
		}

		/// <summary>
		/// Returns the library's handle, or null on failure, so check for null before disposing.
		/// </summary>
		public static IDisposable Toast(ToastConfiguration config)
		{
			try
			{
				return UserDialogs.Instance.Toast(config);
			}
			catch (Exception ex)
			{
				Helper.ReportErrorCommon(ex);
				return null;
			}
		}

		public static IDisposable Loading(string message = null)
		{
			try
			{
				// The ?. makes a null Instance return null, just like a failure. Dispose the
				// result to hide the indicator.
				return UserDialogs.Instance?.Loading(message);
			}
			catch (Exception ex)
			{
				Helper.ReportErrorCommon(ex);
				return null;
			}
		}

		public static void Alert(this string message, string title = null, string okText = null, Action onAction = null)
		{
			try
			{
				// While the app is backgrounded, no dialog is shown, but onAction still runs at
				// once. Flows waiting on the OK therefore carry on.
				if (App.AppRunningInBackground)
				{
					onAction?.Invoke();
					return;
				}

				// A null okText falls back to the library's default label.
				var config = new AlertConfig()
				{
					Message = message,
					Title = title,
					OkText = okText ?? AlertConfig.DefaultOkText,
					OnAction = onAction
				};

				UserDialogs.Instance?.Alert(config);
			}
			catch (Exception ex)
			{
				Helper.ReportErrorCommon(ex);
			}
		}

		public static async Task<bool> Confirm(string message, string title = null, string okText = null, string cancelText = null)
		{
			try
			{
				// If Instance were null, awaiting the null task would throw. The catch would then
				// return false, the same answer as Cancel.
				return await UserDialogs.Instance?.ConfirmAsync(message, title, okText, cancelText);
			}
			catch (Exception ex)
			{
				Helper.ReportErrorCommon(ex);
				return false;
			}
		}

		public static void ActionSheet(ActionSheetConfig config, bool bottomSheet = true)
		{
			try
			{
				// A fresh sheet means the bottomSheet argument overrides the caller's
				// UseBottomSheet. Only Title, Options and Cancel are copied across.
				var sheet = new ActionSheetConfig()
				{
					UseBottomSheet = bottomSheet
				};

				if (!string.IsNullOrEmpty(config.Title))
				{
					sheet.Title = config.Title;
				}

				foreach (var item in config.Options)
				{
					sheet.Add(item.Text, item.Action);
				}

				// Without a Cancel on the input, the sheet shows no cancel entry.
				if (config.Cancel != null)
				{
					sheet.SetCancel(config.Cancel.Text, config.Cancel.Action);
				}

				UserDialogs.Instance?.ActionSheet(sheet);
			}
			catch (Exception ex)
			{
				Helper.ReportErrorCommon(ex);
			}
		}
    }

	public class ActionSheetConfig : Acr.UserDialogs.ActionSheetConfig
    {
		
    }

	public class ToastConfiguration : Acr.UserDialogs.ToastConfig
    {
		public ToastConfiguration(string message) : base(message)
		{
		}
    }
	public class ActionSheetOption: Acr.UserDialogs.ActionSheetOption
	{
		public ActionSheetOption(string text, Action action = null, string icon = null) : base(text, action, icon)
		{
		}
	}
}

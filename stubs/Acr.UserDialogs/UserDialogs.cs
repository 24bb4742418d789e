// Console stand-in for the Acr.UserDialogs package, which no registry serves: the phone's dialogs
// are a device these machines lack. Toasts, loading messages and alerts print one line to standard
// output; confirmations, the login and action sheets print their question and read the answer
// from standard input, and end of input answers as Cancel would. Only the members the app calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public interface IUserDialogs
    {
        IDisposable Toast(ToastConfig config);
        IDisposable Loading(string title = null);
        IDisposable Alert(AlertConfig config);
        IDisposable ActionSheet(ActionSheetConfig config);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null);
        Task<LoginResult> LoginAsync(LoginConfig config);
        Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);
    }

    public static class UserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new ConsoleUserDialogs();
    }

    public enum ToastPosition
    {
        Bottom,
        Top
    }

    public class ToastAction
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
    }

    public class ToastConfig
    {
        public ToastConfig(string message)
        {
            Message = message;
        }

        public string Message { get; set; }
        public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(3);
        public ToastPosition Position { get; set; }
        public ToastAction Action { get; set; }
    }

    public class AlertConfig
    {
        public static string DefaultOkText { get; set; } = "Ok";

        public string Message { get; set; }
        public string OkText { get; set; } = DefaultOkText;
        public string Title { get; set; }
        public Action OnAction { get; set; }
    }

    public class ActionSheetOption
    {
        /// <summary>
        /// The icon argument is dropped here, where the library keeps it as the option's icon.
        /// </summary>
        public ActionSheetOption(string text, Action action = null, string icon = null)
        {
            Text = text;
            Action = action;
        }

        public string Text { get; set; }
        public Action Action { get; set; }
    }

    public class ActionSheetConfig
    {
        public string Title { get; set; }
        public IList<ActionSheetOption> Options { get; set; } = new List<ActionSheetOption>();
        public ActionSheetOption Cancel { get; set; }
        public bool UseBottomSheet { get; set; }

        public ActionSheetConfig Add(string text, Action action = null, string icon = null)
        {
            Options.Add(new ActionSheetOption(text, action, icon));
            return this;
        }

        public ActionSheetConfig SetCancel(string text = null, Action action = null)
        {
            Cancel = new ActionSheetOption(text ?? "Cancel", action);
            return this;
        }
    }

    public class LoginConfig
    {
        public string Message { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }
        public string LoginPlaceholder { get; set; }
        public string PasswordPlaceholder { get; set; }
    }

    public class LoginResult
    {
        public LoginResult(bool ok, string loginText, string password)
        {
            Ok = ok;
            LoginText = loginText;
            Password = password;
        }

        public bool Ok { get; }
        public string LoginText { get; }
        public string Password { get; }
    }

    class ConsoleUserDialogs : IUserDialogs
    {
        /// <summary>
        /// Dispose does nothing because nothing stays on screen, while the library's returned
        /// objects dismiss their toast, loading message or dialog when disposed.
        /// </summary>
        sealed class Closer : IDisposable
        {
            public void Dispose() { }
        }

        public IDisposable Toast(ToastConfig config)
        {
            Console.WriteLine($"[toast] {config.Message}");
            return new Closer();
        }

        public IDisposable Loading(string title = null)
        {
            Console.WriteLine($"[loading] {title}");
            return new Closer();
        }

        public IDisposable Alert(AlertConfig config)
        {
            Console.WriteLine($"[alert] {config.Title}: {config.Message} ({config.OkText})");
            // OnAction runs at once, right after the line is printed, where the library runs it
            // only when the user taps the alert's button.
            config.OnAction?.Invoke();
            return new Closer();
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null)
        {
            Console.WriteLine($"[confirm] {title}: {message} ({okText ?? "Ok"}/{cancelText ?? "Cancel"})");
            var answer = Console.In.ReadLine()?.Trim();
            return Task.FromResult(answer != null && (answer.Equals(okText ?? "Ok", StringComparison.OrdinalIgnoreCase)
                || answer.Equals("y", StringComparison.OrdinalIgnoreCase) || answer.Equals("yes", StringComparison.OrdinalIgnoreCase)));
        }

        public Task<LoginResult> LoginAsync(LoginConfig config)
        {
            Console.WriteLine($"[login] {config.Message}");
            Console.WriteLine($"{config.LoginPlaceholder}:");
            var login = Console.In.ReadLine();
            Console.WriteLine($"{config.PasswordPlaceholder}:");
            var password = login == null ? null : Console.In.ReadLine();
            return Task.FromResult(new LoginResult(password != null, login, password));
        }

        public IDisposable ActionSheet(ActionSheetConfig config)
        {
            var options = new List<string>();
            foreach (var option in config.Options)
                options.Add(option.Text);

            var chosen = Choose(config.Title, options, config.Cancel?.Text);
            foreach (var option in config.Options)
            {
                if (option.Text == chosen)
                {
                    option.Action?.Invoke();
                    return new Closer();
                }
            }

            config.Cancel?.Action?.Invoke();
            return new Closer();
        }

        /// <summary>
        /// The cancellation token is ignored here; in the library, cancelling it dismisses the open
        /// sheet.
        /// </summary>
        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            var options = new List<string>(buttons);
            if (destructive != null)
                options.Add(destructive);
            return Task.FromResult(Choose(title, options, cancel) ?? cancel);
        }

        /// <summary>
        /// Prints the sheet and returns the option typed by its text or number, or null for the
        /// cancel text, an unknown answer or end of input.
        /// </summary>
        static string Choose(string title, List<string> options, string cancel)
        {
            Console.WriteLine($"[sheet] {title}");
            for (int i = 0; i < options.Count; i++)
                Console.WriteLine($"  {i + 1}. {options[i]}");
            if (cancel != null)
                Console.WriteLine($"  0. {cancel}");

            var answer = Console.In.ReadLine()?.Trim();
            if (answer == null)
                return null;
            if (int.TryParse(answer, out int number))
                return number >= 1 && number <= options.Count ? options[number - 1] : null;
            return options.Find(x => x.Equals(answer, StringComparison.OrdinalIgnoreCase));
        }
    }
}

/*
 * Harness that runs every UI test on one STA background thread and plays the user's part. Run
 * queues the test body onto that thread. There, Start resets the shared state and starts a 50 ms
 * WinForms timer. On each tick, Timer_Tick records and answers message boxes and runs a script
 * registered by When on the first visible form of its type. It also closes a modal dialog that has
 * no script and fails the test. The static collections are used only on that thread, and test
 * parallelisation is switched off. The other helpers reach private controls by reflection and
 * imitate clicks and keys, pumping messages with Application.DoEvents after each step.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Brisalin.IBOSS.PRD.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brisalin.IBOSS.PRD.Tests
{
    /// <summary>
    /// 测试在同一个 UI 线程上执行；计时器回答消息框并对弹出的画面执行预定的操作
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// Work for the UI thread; the thread consumes it for the life of the process.
        /// </summary>
        private static readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        /// <summary>
        /// Answers are taken in order, one per message box, before the default answer is used.
        /// </summary>
        private static readonly Queue<DialogResult> _answers = new Queue<DialogResult>();
        /// <summary>
        /// Pending scripts in registration order. Each is removed after it runs, so two
        /// When&lt;T&gt; calls for the same type handle two successive forms.
        /// </summary>
        private static readonly List<KeyValuePair<Type, Action<Form>>> _scripts = new List<KeyValuePair<Type, Action<Form>>>();
        /// <summary>
        /// Forms already handled, so a message or script is not processed again while the form
        /// stays open.
        /// </summary>
        private static readonly HashSet<Form> _seen = new HashSet<Form>();
        /// <summary>
        /// Every form any tick has seen in Application.OpenForms; Run disposes them at the end.
        /// </summary>
        private static readonly HashSet<Form> _shown = new HashSet<Form>();
        /// <summary>
        /// When each unscripted modal dialog was first noticed.
        /// </summary>
        private static readonly Dictionary<Form, DateTime> _unexpected = new Dictionary<Form, DateTime>();
        /// <summary>
        /// The internal form class that WinForms uses to show a MessageBox, looked up by name. Its
        /// private fields are read in Timer_Tick.
        /// </summary>
        private static readonly Type _messageBoxType = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm");
        private static Thread _thread;
        private static System.Windows.Forms.Timer _timer;
        /// <summary>
        /// First failure from a script or an unexpected dialog; Run rethrows it after cleanup.
        /// </summary>
        private static Exception _scriptError;

        /// <summary>
        /// 显示过的消息框文字
        /// </summary>
        public static List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// 在 UI 线程上以新的登录与数据打开主窗口执行测试，结束后关闭所有画面
        /// </summary>
        public static void Run(Action<F_Main> test)
        {
            // The thread is created by the first Run and reused by all later ones. It is a
            // background thread so it does not keep the process alive, and it uses STA because
            // WinForms requires it.
            if (_thread == null)
            {
                // GetConsumingEnumerable blocks until the next action is queued.
                _thread = new Thread(() => { foreach (Action action in _queue.GetConsumingEnumerable()) action(); });
                _thread.IsBackground = true;
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.Start();
            }
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            _queue.Add(() =>
            {
                try
                {
                    // The timer is running before sign-in and before the main window is created.
                    Start();
                    Program.SignIn();
                    F_Main main = new F_Main();
                    main.Show();
                    // Lets the main window finish showing before the test body uses it.
                    Application.DoEvents();
                    try
                    {
                        test(main);
                    }
                    finally
                    {
                        // Open forms are closed newest first. Two No answers are queued before
                        // each Close, so a prompt raised while closing is declined.
                        foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        {
                            Answer(DialogResult.No, DialogResult.No);
                            form.Close();
                        }
                        // 画面中不释放的对话框在这里释放，免得终结器在别的线程上释放
                        foreach (Form form in _shown.Concat(new[] { main }))
                        {
                            form.Dispose();
                        }
                        Application.DoEvents();
                        // The timer stops only after the final DoEvents has handled pending
                        // messages.
                        _timer.Stop();
                    }
                    // Reached only if the test body returned normally; if the test itself threw,
                    // that exception wins over a script error.
                    if (_scriptError != null)
                    {
                        // Capture keeps the script's original stack trace.
                        ExceptionDispatchInfo.Capture(_scriptError).Throw();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is carried back to the calling thread.
                    error = ex;
                }
                finally
                {
                    done.Set();
                }
            });
            // Waits up to two minutes; on timeout, the action still running on the UI thread is
            // not cancelled.
            Assert.True(done.Wait(TimeSpan.FromMinutes(2)), "test timed out");
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private static void Start()
        {
            // Each Run starts with no messages, answers, scripts or tracked forms.
            Messages.Clear();
            _answers.Clear();
            _scripts.Clear();
            _seen.Clear();
            _shown.Clear();
            _unexpected.Clear();
            _scriptError = null;
            // The timer is created once, on the UI thread, where its Tick is delivered; later Runs
            // only restart it.
            if (_timer == null)
            {
                _timer = new System.Windows.Forms.Timer { Interval = 50 };
                _timer.Tick += Timer_Tick;
            }
            _timer.Start();
        }

        /// <summary>
        /// 之后的消息框按顺序这样回答（未指定时：确定、否、取消）
        /// </summary>
        public static void Answer(params DialogResult[] answers)
        {
            // Answers are not used at once; they wait in the queue until message boxes appear.
            foreach (DialogResult answer in answers)
            {
                _answers.Enqueue(answer);
            }
        }

        /// <summary>
        /// 下一个 T 画面显示时执行 script
        /// </summary>
        public static void When<T>(Action<T> script) where T : Form
        {
            // The wrapper casts back to T. The cast always succeeds because Timer_Tick matches the
            // exact runtime type, so a subclass of T does not pick up this script.
            _scripts.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), form => script((T)form)));
        }

        private static void Timer_Tick(object sender, EventArgs e)
        {
            // A snapshot is taken because scripts and closes change Application.OpenForms during
            // the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Every open form is recorded, even hidden or handled ones, so cleanup can dispose
                // it.
                _shown.Add(form);
                if (!form.Visible || form.IsDisposed || _seen.Contains(form))
                {
                    continue;
                }
                if (form.GetType() == _messageBoxType)
                {
                    _seen.Add(form);
                    // The text and the button set are read from private fields of the message box
                    // form.
                    Messages.Add((string)_messageBoxType.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    MessageBoxButtons buttons = (MessageBoxButtons)_messageBoxType.GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // A queued answer comes first. Otherwise OK buttons get OK, Yes/No and
                    // Yes/No/Cancel get No, and any other set gets Cancel; for example, OKCancel
                    // with an empty queue gets Cancel.
                    form.DialogResult = _answers.Count > 0 ? _answers.Dequeue()
                        : buttons == MessageBoxButtons.OK ? DialogResult.OK
                        : buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.No : DialogResult.Cancel;
                    continue;
                }
                // Finds the earliest registered script whose type equals the form's type.
                int index = _scripts.FindIndex(s => s.Key == form.GetType());
                if (index >= 0)
                {
                    Action<Form> script = _scripts[index].Value;
                    _scripts.RemoveAt(index);
                    _seen.Add(form);
                    // BeginInvoke delays the script until this tick has returned. The script may
                    // open dialogs of its own that need later ticks.
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            script(form);
                        }
                        catch (Exception ex)
                        {
                            // Only the first error is kept. The form is closed so the code that
                            // showed it can continue to cleanup.
                            _scriptError = _scriptError ?? ex;
                            form.Close();
                        }
                    }));
                }
                else if (form.Modal)
                {
                    // 没有预定操作的对话框：等待片刻后关闭，测试失败
                    DateTime first;
                    // A modal dialog with no script is timed from its first sighting. It is closed
                    // on the first tick more than 5 seconds later, and the test fails. Non-modal
                    // forms without a script are left alone.
                    if (!_unexpected.TryGetValue(form, out first))
                    {
                        _unexpected[form] = DateTime.Now;
                    }
                    else if (DateTime.Now - first > TimeSpan.FromSeconds(5))
                    {
                        _seen.Add(form);
                        _scriptError = _scriptError ?? new InvalidOperationException("unexpected dialog " + form.GetType().Name + " " + form.Text);
                        form.Close();
                    }
                }
            }
        }

        /// <summary>
        /// 画面的私有字段（控件）
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            // Looks up an instance field on the object's runtime type. A private field declared in
            // a base class is not found, and a missing name throws on the null result.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// 点击主窗口菜单中的某项
        /// </summary>
        public static void Menu(F_Main main, string text)
        {
            MenuStrip menu = main.MainMenuStrip;
            // Only items directly under the top-level menus are searched. The first item with
            // exactly this text is clicked, and First throws if there is none.
            ToolStripMenuItem item = menu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == text) as ToolStripMenuItem;
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// 打开中的 T 画面
        /// </summary>
        public static T Open<T>() where T : Form
        {
            // The last form of type T in Application.OpenForms.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// 点击按钮或工具栏按钮
        /// </summary>
        public static void Click(object owner, string name)
        {
            // Same field lookup as Get. Anything that is not a ToolStripItem must be a Button.
            object control = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
            Application.DoEvents();
        }

        /// <summary>
        /// 像用户一样用鼠标点击控件上的一点：按下、放开的消息交给控件自己处理
        /// </summary>
        public static void ClickAt(Control control, Point point)
        {
            // Packs the point as Y in the high 16 bits and X in the low ones; for example, (40,
            // 12) gives 12 × 65536 + 40 = 786472.
            IntPtr at = (IntPtr)((point.Y << 16) | point.X);
            // The mouse press and release go straight to the control's WndProc through Send, not
            // through the message queue.
            Send(control, Message.Create(control.Handle, 0x201, (IntPtr)1, at));
            Send(control, Message.Create(control.Handle, 0x202, IntPtr.Zero, at));
            Application.DoEvents();
        }

        /// <summary>
        /// 像用户一样点击单元格的中央（复选框单元格即点在勾选框上）
        /// </summary>
        public static void ClickCell(DataGridView grid, int row, string column)
        {
            // Without clipping, this is the cell's full rectangle. A cell not on screen gives an
            // empty rectangle, and the click then lands at the grid's top-left corner.
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            ClickAt(grid, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
        }

        /// <summary>
        /// 像用户一样按键、打字：消息发给有键盘焦点的控件，先经过画面的按键预处理
        /// </summary>
        public static void Press(Keys key)
        {
            // Only the key message is sent, with no character message.
            Key(0x100, (IntPtr)key);
            Application.DoEvents();
        }

        public static void TypeKeys(string text)
        {
            foreach (char c in text)
            {
                // Each character sends two messages: its Keys code, then the character itself.
                // Digits and upper-cased letters have the same value as their Keys codes, and '.'
                // is mapped to OemPeriod; other punctuation is not mapped.
                Key(0x100, (IntPtr)(c == '.' ? Keys.OemPeriod : (Keys)char.ToUpperInvariant(c)));
                Key(0x102, (IntPtr)c);
            }
            Application.DoEvents();
        }

        private static void Key(int message, IntPtr code)
        {
            // The first focused control among the descendants of all open forms; the forms
            // themselves are not checked.
            Control focused = Application.OpenForms.Cast<Form>().SelectMany(Controls).FirstOrDefault(c => c.Focused);
            Assert.True(focused != null, "no control has the keyboard focus");
            Message m = Message.Create(focused.Handle, message, code, IntPtr.Zero);
            // Pre-processing gives the control and its form the first chance at keys such as Tab.
            // Only a message that pre-processing did not consume reaches WndProc.
            if (focused.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
            {
                Send(focused, m);
            }
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            // Depth-first, with each control before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        private static void Send(Control control, Message m)
        {
            try
            {
                // Calls the protected WndProc of the control's own class.
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { m });
            }
            catch (TargetInvocationException ex)
            {
                // Unwraps the reflection wrapper so the test sees the control's own exception.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        /// <summary>
        /// 像用户一样在单元格中输入文字并离开该单元格
        /// </summary>
        public static void Type(DataGridView grid, int row, string column, string text)
        {
            // Focus first, so the grid owns the keyboard focus as it would after a real click.
            grid.Focus();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // On a read-only cell BeginEdit does not start editing, and EditingControl is then
            // null.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Marks the cell dirty so EndEdit parses and commits the text like a user edit.
            grid.NotifyCurrentCellDirty(true);
            // The current cell stays where it is; only the edit ends.
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// 像用户一样选中一行并按 Delete 删除
        /// </summary>
        public static void DeleteRow(DataGridView grid, int row)
        {
            Select(grid, row);
            // Delete acts on selected rows, so the row is selected explicitly after it becomes
            // current.
            grid.Rows[row].Selected = true;
            // The grid's own key handling runs, as for a pressed Delete key, instead of removing
            // the row directly. Rows below move up one index.
            grid.GetType().GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
            Application.DoEvents();
        }

        /// <summary>
        /// 选择表格的某行（当前单元格移到该行第一个可见列）
        /// </summary>
        public static void Select(DataGridView grid, int row)
        {
            // Throws if the row has no visible cell.
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Application.DoEvents();
        }

        /// <summary>
        /// 表格某列显示的值
        /// </summary>
        public static List<string> Column(DataGridView grid, string column)
        {
            // The new row is skipped. Each value is turned into text, and a null becomes "".
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value + string.Empty).ToList();
        }
    }
}

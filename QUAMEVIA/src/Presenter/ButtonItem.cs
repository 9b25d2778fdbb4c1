/*
 * Holds the display state of the console's radio buttons and programmable buttons as serializable
 * objects. Every property write raises PropertyChanged, so a bound view refreshes when a value
 * changes. ButtonItem keeps an id, state, level, two ordering slots, a tooltip and a mode; its two
 * static comparisons sort by either ordering slot, and CompareTo sorts by id. Both classes add and
 * remove subscribers without locks and keep the subscriber list out of serialization, so a
 * deserialized copy starts with no listeners.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using LordaFen;
using MBLogger;

namespace QUAMEVIA.Presenter
{
    [Serializable]
    public class ButtonItem : IComparable<ButtonItem>, INotifyPropertyChanged
    {
        /// <summary>
        /// NonSerialized keeps subscribers out of the serialized graph; after deserialization this
        /// field is null until something subscribes again.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler ch;
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe: read the current delegate, combine it with the new handler, and
            // store the result only if the field still holds what was read. If another thread
            // changed it in between, CompareExchange returns the newer value and the loop retries
            // with it, so no concurrent add or remove is lost.
            add
            {
                PropertyChangedEventHandler handler = ch;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref ch, handler3, handler2);
                }
                while (handler != handler2);
            }
            // Same compare-and-retry loop as add, but with Delegate.Remove; removing a handler
            // that is not subscribed leaves the list unchanged.
            remove
            {
                PropertyChangedEventHandler handler = ch;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref ch, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Sorts by ModerateLevelOrder ascending, so buttons still at the unplaced value -1 come
        /// before all placed ones. A null argument throws inside, is logged and yields -1, which
        /// reads as "first argument is smaller".
        /// </summary>
        public static Comparison<ButtonItem> ModerateLevelOrderComparison = delegate(ButtonItem btn1, ButtonItem btn2)
        {
            try
            {
                return btn1.ModerateLevelOrder.CompareTo(btn2.ModerateLevelOrder);
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger(0, "********Exception: ButtonItem: Members: " + e.Message);
                return -1;
            }
        };
        /// <summary>
        /// Same as ModerateLevelOrderComparison but on DetailedLevelOrder, with the same -1 result
        /// when the comparison throws.
        /// </summary>
        public static Comparison<ButtonItem> DetailedLevelOrderComparison = delegate(ButtonItem btn1, ButtonItem btn2)
        {
            try
            {
                return btn1.DetailedLevelOrder.CompareTo(btn2.DetailedLevelOrder);
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger(0, "********Exception: ButtonItem: DetailedLevelOrderComparison: " + e.Message);
                return -1;
            }
        };

        private RadioButtons id;
        private byte buttonState;
        private int buttonLevel;
        /// <summary>
        /// Ordering slots: the constructors and Reset use -1 for "no position", and the byte-taking
        /// constructors can only set values from 0 to 255.
        /// </summary>
        private int buttonModerateLevelOrder;
        private int buttonDetailedLevelOrder;
        private string buttonTooltip;
        byte buttonMode;

        public RadioButtons Id
        {
            get { return this.id; }
            set { this.id = value; this.OnPropertyChanged("Id"); }
        }

        public byte State
        {
            get { return this.buttonState; }
            set { this.buttonState = value; this.OnPropertyChanged("State"); }
        }

        public int Level
        {
            get { return this.buttonLevel; }
            set { this.buttonLevel = value; this.OnPropertyChanged("Level"); }
        }

        public int ModerateLevelOrder
        {
            get { return this.buttonModerateLevelOrder; }
            set { this.buttonModerateLevelOrder = value; this.OnPropertyChanged("ModerateLevelOrder"); }
        }

        public int DetailedLevelOrder
        {
            get { return this.buttonDetailedLevelOrder; }
            set { this.buttonDetailedLevelOrder = value; this.OnPropertyChanged("DetailedLevelOrder"); }
        }

        public string Tooltip
        {
            get { return this.buttonTooltip; }
            set { this.buttonTooltip = value; this.OnPropertyChanged("Tooltip"); }
        }

        public byte Mode
        {
            get { return this.buttonMode; }
            set { this.buttonMode = value; this.OnPropertyChanged("Mode"); }
        }


        /// <summary>
        /// Defaults are state 2, level 0, mode 2, an empty tooltip and both orders -1; Reset
        /// restores the same values. The writes go through the properties, but a new object has no
        /// subscribers yet, so no event reaches anyone.
        /// </summary>
        public ButtonItem()
        {
            this.Id = RadioButtons.EmptyBtn;
            this.State = 2;
            this.Level = 0;
            this.Tooltip = "";
            this.ModerateLevelOrder = -1;
            this.DetailedLevelOrder = -1;
            this.Mode = 2;
        }

        /// <summary>
        /// The byte arguments widen into the int properties, and Mode is fixed at 2. Tooltip is not
        /// assigned here, so it stays null rather than the empty string the other constructors use.
        /// </summary>
        public ButtonItem(RadioButtons id, byte state, byte level, byte moderateLevelOrder, byte detailedLevelOrder)
        {
            this.Id = id;
            this.State = state;
            this.Level = level;
            this.ModerateLevelOrder = moderateLevelOrder;
            this.DetailedLevelOrder = detailedLevelOrder;
            this.Mode = 2;
        }

        /// <summary>
        /// Same as the previous constructor but with an explicit mode; Tooltip likewise stays null.
        /// </summary>
        public ButtonItem(RadioButtons id, byte state, byte level, byte moderateLevelOrder, byte detailedLevelOrder, byte mode)
        {
            this.Id = id;
            this.State = state;
            this.Level = level;
            this.ModerateLevelOrder = moderateLevelOrder;
            this.DetailedLevelOrder = detailedLevelOrder;
            this.Mode = mode;
        }

        /// <summary>
        /// Button with only an id and a tooltip; every other value takes the same default as the
        /// parameterless constructor.
        /// </summary>
        public ButtonItem(RadioButtons id, string tooltip)
        {
            this.Id = id;
            this.State = 2;
            this.Level = 0;
            this.Tooltip = tooltip;
            this.ModerateLevelOrder = -1;
            this.DetailedLevelOrder = -1;
            this.Mode = 2;
        }

        /// <summary>
        /// Copies every property of the source. If button is null, the first read throws and the
        /// exception is logged. The new object then keeps the fields' type defaults (level and
        /// orders 0, tooltip null), not the defaults the other constructors set.
        /// </summary>
        public ButtonItem(ButtonItem button)
        {
            try
            {
                this.Id = button.Id;
                this.State = button.State;
                this.Level = button.Level;
                this.Tooltip = button.Tooltip;
                this.ModerateLevelOrder = button.ModerateLevelOrder;
                this.DetailedLevelOrder = button.DetailedLevelOrder;
                this.Mode = button.Mode;
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger(0, "********Exception: ButtonItem: Ctor: " + e.Message);
            }
        }


        /// <summary>
        /// Returns state, level and both orders to their constructor defaults and leaves Id,
        /// Tooltip and Mode as they are. Each write raises its own PropertyChanged.
        /// </summary>
        public void Reset()
        {
            this.State = 2;
            this.Level = 0;
            this.ModerateLevelOrder = -1;
            this.DetailedLevelOrder = -1;
        }

        /// <summary>
        /// Orders by the underlying value of the Id enum. List&lt;T&gt;.Sort uses this ordering
        /// when no comparison is given. A null btn is logged and gives -1.
        /// </summary>
        public int CompareTo(ButtonItem btn)
        {
            try
            {
                return this.Id.CompareTo(btn.Id);
            }
            catch (Exception e)
            {
                if (Logger.GetInstance() != null)
                    Logger.GetInstance().AddToLogger(0, "********Exception: ButtonItem: CompareTo: " + e.Message);
                return -1;
            }
        }


        /// <summary>
        /// The delegate is copied to a local first, so a handler removed on another thread between
        /// the null test and the call cannot make the call hit null.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = ch;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }

    /// <summary>
    /// Pairs a button number with its display name; each change raises PropertyChanged, using the
    /// same lock-free subscription loop as ButtonItem.
    /// </summary>
    [Serializable]
    public class ProgrammableButtonItem : INotifyPropertyChanged
    {
        [NonSerialized]
        private PropertyChangedEventHandler cm;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = cm;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref cm, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                PropertyChangedEventHandler handler = cm;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref cm, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        private byte buttonId;
        private string buttonName;

        /// <summary>
        /// Assigns through the properties, but nothing is subscribed yet, so no event is delivered.
        /// </summary>
        public ProgrammableButtonItem(byte btnId, string btnName)
        {
            this.ButtonId = btnId;
            this.ButtonName = btnName;
        }

        public byte ButtonId
        {
            get { return this.buttonId; }
            set { this.buttonId = value; this.OnPropertyChanged("ButtonId"); }
        }

        public string ButtonName
        {
            get { return this.buttonName; }
            set { this.buttonName = value; this.OnPropertyChanged("ButtonName"); }
        }

        /// <summary>
        /// The local copy of the delegate guards against a concurrent unsubscribe, as in
        /// ButtonItem.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = cm;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

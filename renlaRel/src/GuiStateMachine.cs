/*
 * Keeps the GUI's current Betriebsart and moves it through a fixed transition table keyed by
 * (Betriebsart, Activity) pairs. MoveNextAndRunDispMode looks up the pair through GetNext, stores
 * the new state, runs the display action registered for it, then raises StateChanged.
 * InitializeDispModeMap must be called before the first valid transition, because the display map
 * is null until then. An activity with no entry for the current state is logged and leaves the
 * state unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;

namespace renlaRel {
    public class GuiStateMachine {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Keys compare by value through StateTransition's Equals and GetHashCode, so a new key
        /// built with the same pair finds the entry; a duplicate pair in the initializer would
        /// throw at construction.
        /// </summary>
        private Dictionary <StateTransition, Betriebsart> transitions;
        private Dictionary <Betriebsart, System.Action> dispModeMap;
        public Betriebsart CurrentBetriebsart { get; private set; }
        /// <summary>
        /// Raised only when a transition is found, including self-loops such as REF plus
        /// ButtonClickRef, and never for rejected activities.
        /// </summary>
        public event EventHandler StateChanged;

        public GuiStateMachine() {
            this.CurrentBetriebsart = Betriebsart.REF;
            // Reading a row: in JOG, ButtonClickEdit leads to EDIT. No row names IDLE as source or
            // target, and none leads into STOP.
            this.transitions = new Dictionary <StateTransition, Betriebsart>
            {
                // REF
                { new StateTransition(Betriebsart.REF, Activity.ButtonClickRef),               Betriebsart.REF },
                { new StateTransition(Betriebsart.REF, Activity.ButtonClickRefAbgeschlossen),  Betriebsart.JOG },
                { new StateTransition(Betriebsart.REF, Activity.ButtonClickStop),              Betriebsart.REF },
                // JOG
                { new StateTransition(Betriebsart.JOG, Activity.ButtonClickRef),               Betriebsart.REF },
                { new StateTransition(Betriebsart.JOG, Activity.ButtonClickEdit),              Betriebsart.EDIT },
                { new StateTransition(Betriebsart.JOG, Activity.ButtonClickJog),               Betriebsart.JOGRUN },
                { new StateTransition(Betriebsart.JOG, Activity.ButtonClickStop),              Betriebsart.REF },
                { new StateTransition(Betriebsart.JOG, Activity.JogMouseHover),                Betriebsart.JOG },
                { new StateTransition(Betriebsart.JOG, Activity.ButtonClickNpAnfahren),        Betriebsart.RUN },
                { new StateTransition(Betriebsart.JOG, Activity.FromStatusRun),                Betriebsart.RUN },
                // JOGRUN
                { new StateTransition(Betriebsart.JOGRUN, Activity.RunAbgeschlossen),          Betriebsart.JOG },
                // RUN
                { new StateTransition(Betriebsart.RUN, Activity.ButtonClickStop),              Betriebsart.REF },
                { new StateTransition(Betriebsart.RUN, Activity.RunAbgeschlossen),             Betriebsart.JOG },
                { new StateTransition(Betriebsart.RUN, Activity.ButtonClickHalt),              Betriebsart.HALT },
                // STOP
                { new StateTransition(Betriebsart.STOP, Activity.ButtonClickStop),             Betriebsart.REF },
                // EDIT
                { new StateTransition(Betriebsart.EDIT, Activity.JogMouseHover),               Betriebsart.JOG },
                { new StateTransition(Betriebsart.EDIT, Activity.FromStatusRun),               Betriebsart.RUN },
                { new StateTransition(Betriebsart.EDIT, Activity.ButtonClickJog),              Betriebsart.JOG },
                { new StateTransition(Betriebsart.EDIT, Activity.ButtonClickStartNC),          Betriebsart.CHECK },
                { new StateTransition(Betriebsart.EDIT, Activity.ButtonClickRef),              Betriebsart.REF },
                // CHECK
                { new StateTransition(Betriebsart.CHECK, Activity.CheckGCodeNegativ),          Betriebsart.EDIT },
                { new StateTransition(Betriebsart.CHECK, Activity.CheckGCodePositiv),          Betriebsart.RUN },
                // HALT
                { new StateTransition(Betriebsart.HALT, Activity.ButtonClickContinue),         Betriebsart.RUN },
                { new StateTransition(Betriebsart.HALT, Activity.ButtonClickRef),              Betriebsart.REF }
            };
        }

        /// <summary>
        /// Each Betriebsart gets exactly one action; calling this again replaces the whole map.
        /// </summary>
        public void InitializeDispModeMap(System.Action actionRef, System.Action actionEdit,
                                          System.Action actionJog, System.Action actionJogRun,
                                          System.Action actionRun, System.Action actionStop,
                                          System.Action actionHalt, System.Action actionCheck,
                                          System.Action actionIdle) {
            this.dispModeMap = new Dictionary <Betriebsart, System.Action> {
                { Betriebsart.REF,   actionRef },
                { Betriebsart.EDIT,  actionEdit },
                { Betriebsart.JOG,   actionJog },
                { Betriebsart.JOGRUN,   actionJogRun },
                { Betriebsart.RUN,   actionRun },
                { Betriebsart.STOP,  actionStop },
                { Betriebsart.HALT,  actionHalt },
                { Betriebsart.CHECK, actionCheck },
                { Betriebsart.IDLE,  actionIdle }
            };
        }
        /// <summary>
        /// Returns the target state, or null when the current state has no row for the activity.
        /// Keys are unique, so at most one entry matches.
        /// </summary>
        public Betriebsart? GetNext(Activity activity) {
            // Deferred query: it is evaluated again by the Debug call, Count and First, each a
            // linear scan of the table.
            var validTransitions = this.transitions.Where(
                t => t.Key.CurrentBetriebsart == this.CurrentBetriebsart && t.Key.Activity == activity);
            // On an invalid transition FirstOrDefault yields a default pair, so this line logs the
            // enum's default value as the target before the warning below.
            logger.Debug("CurrentBetriebsrat {0} to {1}: {2}", this.CurrentBetriebsart, validTransitions.FirstOrDefault().Value,  activity);
            if (validTransitions.Count() == 0) {
                logger.Warn("Invalid transition: " + this.CurrentBetriebsart.ToString() + " -> " + activity.ToString());
                return null;
            }
            return validTransitions.First().Value;
        }
        /// <summary>
        /// Returns the current state whether or not it changed, so callers cannot tell a rejected
        /// activity from a self-loop by the result alone.
        /// </summary>
        public Betriebsart MoveNextAndRunDispMode(Activity activity) {
            var newState = this.GetNext(activity);
            if (newState != null) {
                this.CurrentBetriebsart = (Betriebsart)newState;
                // States without a registered action are skipped silently; a map that was never
                // initialized throws here instead.
                if (this.dispModeMap.ContainsKey(this.CurrentBetriebsart)) {
                    this.dispModeMap[this.CurrentBetriebsart]();
                }
                // Fires after the display action, so handlers see the GUI already switched to the
                // new mode.
                this.StateChanged?.Invoke(this, EventArgs.Empty);
            }
            return this.CurrentBetriebsart;
        }
    }

    /// <summary>
    /// Schlüssel der Übergangstabelle: Betriebsart und Aktivität, nach Wert verglichen.
    /// </summary>
    public class StateTransition {
        public Betriebsart CurrentBetriebsart { get; }
        public Activity Activity { get; }

        public StateTransition(Betriebsart currentBetriebsart, Activity activity) {
            this.CurrentBetriebsart = currentBetriebsart;
            this.Activity = activity;
        }

        public override bool Equals(object obj) {
            return obj is StateTransition other && this.CurrentBetriebsart == other.CurrentBetriebsart && this.Activity == other.Activity;
        }

        public override int GetHashCode() {
            // Mixes both fields with factor 31. If the state hashes to 1 and the activity to 2,
            // the result is 17 + 31 + 1922 = 1970; equal pairs always give equal hashes, as Equals
            // requires.
            return 17 + 31 * this.CurrentBetriebsart.GetHashCode() + 31 * 31 * this.Activity.GetHashCode();
        }
    }
}

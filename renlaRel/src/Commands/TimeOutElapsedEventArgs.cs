using System;

namespace renlaRel.Commands {

	/// <summary>
	/// EventArgs welche einen fehlgeschlagenen Befehl werden
	/// übergeben wird.
	/// </summary>
	public class TimeOutElapsedEventArgs : EventArgs {

		/// <summary>
		/// Gibt an bei welchem Command der TimeOut
		/// aufgetreten ist.
		/// </summary>
		public CommandBase CurrentCommand {get;private set;}

		//Konstruktoren

		public TimeOutElapsedEventArgs()
			: base() { }

		/// <summary>
		/// The command whose reply did not arrive in time, so a handler can repeat it or report it.
		/// </summary>
		public TimeOutElapsedEventArgs(CommandBase command)
			: this()
		{
			this.CurrentCommand = command;
		}

	}//ENDE
}//ENDE

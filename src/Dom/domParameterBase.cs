using Veltelio.Postprocessor.Dom.Optfile;

namespace Veltelio.Postprocessor.Dom.Fundamental
{
	// A parameter of the program, as the prompt dialog shows it.
	public class domParameterBase
	{
		public string Name{ get; set; }
		public string Id{ get; set; }
		// User parameters get the user icons in the prompt grid.
		public bool IsUser{ get; set; }
		public domParameterValueBase ParameterValue{ get; set; }
	}
}

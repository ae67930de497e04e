/*
 * Entries for a tree view of prompts. A group entry is shown by its Value and can be folded. A
 * parameter entry is a leaf that is never folded, carries its parameter and description, and is
 * shown by the parameter name.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Veltelio.Postprocessor.Dom.Fundamental;
using Veltelio.Postprocessor.Dom.Optfile;
namespace Veltelio.Postprocessor.Controls.uicDialogs
{
	// For displaying properties in the tree view.
	public class uicPromptGroupEntry
	{
		public uicPromptGroupEntry( object a_value, bool a_b_is_folded )
		{
			IsFolded = a_b_is_folded;
			Value = a_value;
		}

		public override string ToString()
		{
			// Value must be non-null here, or the call throws.
			return Value.ToString();
		}

		public virtual bool IsGroup
		{
			get
			{
				return true;
			}
		}

		public bool IsFolded{ get; set; }
		public domParameterBase Parameter{ get; set; }
		public object Value{ get; set; }
		public String Description{ get; set; }
	}

	public class uicPromptParamEntry : uicPromptGroupEntry
	{
		public uicPromptParamEntry( domParameterBase a_param, object a_value, string a_description )
			: base( a_value, false )
		{
			Description = a_description;
			Parameter = a_param;
		}

		public override bool IsGroup
		{
			get
			{
				return false;
			}
		}

		public override string ToString()
		{
			// A parameter row shows its name rather than its value, so Parameter must be set.
			return Parameter.Name;
		}

	}
}

/*
 * Describes the kind of a parameter's value: the base class carries an eValueType, and the group
 * subclass answers true to IsGroup and maps each state name to its value.
 */
using System.Collections.Generic;

namespace Veltelio.Postprocessor.Dom.Optfile
{
	public enum eValueType
	{
		VARIABLE,
		GROUP,
		BOOLEAN,
		SHOW,
		REAL,
		TIME,
		TDATE
	}

	public class domParameterValueBase
	{
		public eValueType Type{ get; set; }

		public virtual bool IsGroup
		{
			get
			{
				return false;
			}
		}
	}

	// A value that takes one of its named states.
	public class domParameterValueGroup : domParameterValueBase
	{
		public override bool IsGroup
		{
			get
			{
				return true;
			}
		}

		public Dictionary<string, object> States{ get; } = new Dictionary<string, object>();
	}
}

/*
 * Builds CodeDOM expressions for designer code generation: a value whose TypeConverter yields a
 * complete InstanceDescriptor becomes an object-creation expression of the value's type, with its
 * arguments converted recursively through GetExpressions. Anything else, null included, becomes a
 * primitive literal.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace tortera.Shared.Design
{
	public sealed class DesignerSerializerHelper
	{
		private DesignerSerializerHelper()
		{
		}

		public static CodeExpression GetExpression(object value)
		{
			TypeConverter converter = value == null ? null : TypeDescriptor.GetConverter(value);
			if (converter != null && converter.CanConvertTo(typeof(InstanceDescriptor)))
			{
				InstanceDescriptor id = converter.ConvertTo(value, typeof(InstanceDescriptor)) as InstanceDescriptor;
				if (id != null && id.IsComplete)
				{
					object[] arguments = new object[id.Arguments == null ? 0 : id.Arguments.Count];
					if (arguments.Length > 0)
					{
						id.Arguments.CopyTo(arguments, 0);
					}
					// Uses value.GetType() rather than the descriptor's member, so the
					// descriptor's arguments must fit a constructor of that type.
					return new CodeObjectCreateExpression(value.GetType(), GetExpressions(arguments));
				}
			}
			return new CodePrimitiveExpression(value);
		}
		public static CodeExpression[] GetExpressions(params object[] values)
		{
			CodeExpression[] expressions = new CodeExpression[values == null ? 0 : values.Length];
			if (expressions.Length > 0)
			{
				for (int i = 0; i < expressions.Length; i++)
				{
					expressions[i] = GetExpression(values[i]);
				}
			}
			return expressions;
		}
	}
}

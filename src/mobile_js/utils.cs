/*
 * Parses a JSON text with the JScript engine and builds a summary string from its package records.
 * getMZoneInfo first checks the text with RequireJsonText, then evaluates it as a JScript
 * expression on a stack frame that mirrors the method's locals. It walks result.retZoneInfo,
 * pairing each entry with the package name at the same index in result.retPackage. The engine is
 * created lazily through the INeedEngine methods.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace mobile_js 
{
	[Serializable()]
	public class utils: Microsoft.JScript.INeedEngine
	{
		/// <summary>
		/// Not serialized, so after deserialization it is null until GetEngine creates a new engine
		/// or SetEngine supplies one.
		/// </summary>
		[NonSerialized()]
		private Microsoft.JScript.Vsa.VsaEngine engine;
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public virtual Object getMZoneInfo(Object text)
		{
			Object oReturn = null;
			Object oResult = null;
			Object ret = null;
			double i = 0;
			Object resultData = null;
			Object total = null;
			Object returnValue = null;
			// Pushes a frame holding the eight locals so evaluated script can see them; the
			// finally block pops it, including when evaluation throws.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("text", typeof(Object).TypeHandle, 0), new JSLocalField("oReturn", typeof(Object).TypeHandle, 1), new JSLocalField("oResult", typeof(Object).TypeHandle, 2), new JSLocalField("ret", typeof(Object).TypeHandle, 3), new JSLocalField("i", typeof(double).TypeHandle, 4), new JSLocalField("resultData", typeof(Object).TypeHandle, 5), new JSLocalField("total", typeof(Object).TypeHandle, 6), new JSLocalField("return value", typeof(Object).TypeHandle, 7) }, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			try
			{
				LateBinding resultProperty0 = new LateBinding("result");
				LateBinding retZoneInfoProperty0 = new LateBinding("retZoneInfo");
				LateBinding property0 = new LateBinding("length");
				Relational lessThan0 = new Relational((int)JSToken.LessThan);
				LateBinding element0 = new LateBinding("retZoneInfo");
				LateBinding aRecordCountProperty0 = new LateBinding("ARecordCount");
				LateBinding mmsLenProperty0 = new LateBinding("mmsLen");
				Plus plus0 = new Plus();
				Equality equal0 = new Equality((int)JSToken.NotEqual);
				LateBinding element1 = new LateBinding("retPackage");
				LateBinding packageNameProperty0 = new LateBinding("packageName");
				LateBinding aRecordCountProperty1 = new LateBinding("ARecordCount");
				LateBinding mmsLenProperty1 = new LateBinding("mmsLen");
				// Copying locals into the frame before eval and reading them back afterwards keeps
				// both views the same, since evaluated code may assign to names such as text or i.
				Object[] localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				localVars[0] = text;
				localVars[1] = oReturn;
				localVars[2] = oResult;
				localVars[3] = ret;
				localVars[4] = i;
				localVars[5] = resultData;
				localVars[6] = total;
				localVars[7] = returnValue;
				// The parentheses make a leading brace parse as an object literal rather than a
				// block; RequireJsonText throws a syntax error first if the text holds anything
				// beyond JSON tokens.
				Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate("(" + RequireJsonText(Microsoft.JScript.Convert.ToString(text, true)) + ")", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				text = localVars[0];
				oReturn = localVars[1];
				oResult = localVars[2];
				ret = localVars[3];
				i = Microsoft.JScript.Convert.ToNumber(localVars[4]);
				resultData = localVars[5];
				total = localVars[6];
				returnValue = localVars[7];
				oReturn = evaluated;
				// GetNonMissingValue reads result from the evaluated object, so the input must
				// have a top-level result member.
				resultProperty0.obj = Microsoft.JScript.Convert.ToObject(oReturn, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				oResult = resultProperty0.GetNonMissingValue();
				ret = "";
				i = 0;
				// The bound is re-read each pass as result.retZoneInfo.length, and the loop stops
				// once i is no longer below it.
				for (i = 0; ; i = (i + 1))
				{
					retZoneInfoProperty0.obj = Microsoft.JScript.Convert.ToObject(oResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					property0.obj = Microsoft.JScript.Convert.ToObject(retZoneInfoProperty0.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					if (!(lessThan0.EvaluateRelational(i, property0.GetNonMissingValue()) < 0))
					{
						break;
					}
					element0.obj = Microsoft.JScript.Convert.ToObject(oResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					// The bracket flag makes this an indexed read, result.retZoneInfo[i], not a
					// method call.
					resultData = element0.Call(new Object[] { i }, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					aRecordCountProperty0.obj = Microsoft.JScript.Convert.ToObject(resultData, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					NumberObject recordCount = Microsoft.JScript.GlobalObject.Number.CreateInstance(new Object[] { aRecordCountProperty0.GetNonMissingValue() });
					mmsLenProperty0.obj = Microsoft.JScript.Convert.ToObject(resultData, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					NumberObject mmsLength = Microsoft.JScript.GlobalObject.Number.CreateInstance(new Object[] { mmsLenProperty0.GetNonMissingValue() });
					// Both fields are converted with Number before adding, so string values sum
					// numerically: ARecordCount "3" and mmsLen "7" give 10, not "37".
					total = plus0.EvaluatePlus(recordCount, mmsLength);
					// Entries whose sum loosely equals zero add nothing to the result string.
					if (!(equal0.EvaluateEquality(total, 0)))
					{
						element1.obj = Microsoft.JScript.Convert.ToObject(oResult, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						// Reads retPackage[i].packageName, so retPackage must have at least as
						// many entries as retZoneInfo.
						packageNameProperty0.obj = Microsoft.JScript.Convert.ToObject(element1.Call(new Object[] { i }, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						// Each kept entry appends four labelled, semicolon-ended segments: package
						// name, total, ARecordCount and mmsLen.
						ret = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(ret, true), "短信套餐：" + Microsoft.JScript.Convert.ToString(packageNameProperty0.GetNonMissingValue(), true) + ";");
						ret = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(ret, true), "总条数：" + Microsoft.JScript.Convert.ToString(total, true) + "条;");
						aRecordCountProperty1.obj = Microsoft.JScript.Convert.ToObject(resultData, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						ret = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(ret, true), "已优惠" + Microsoft.JScript.Convert.ToString(aRecordCountProperty1.GetNonMissingValue(), true) + "条;");
						mmsLenProperty1.obj = Microsoft.JScript.Convert.ToObject(resultData, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						ret = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(ret, true), "剩余" + Microsoft.JScript.Convert.ToString(mmsLenProperty1.GetNonMissingValue(), true) + "条;");
					}
				}
				returnValue = ret;
				// Writes the final locals back to the frame before it is popped.
				localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				localVars[0] = text;
				localVars[1] = oReturn;
				localVars[2] = oResult;
				localVars[3] = ret;
				localVars[4] = i;
				localVars[5] = resultData;
				localVars[6] = total;
				localVars[7] = returnValue;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			return returnValue;
		}
		

#region Constructors

public utils()
{
this.InitializeInstanceFields();
}

#endregion
		/// <summary>
		/// Creates the engine on first use and reuses it on later calls.
		/// </summary>
		Microsoft.JScript.Vsa.VsaEngine Microsoft.JScript.INeedEngine.GetEngine()
		{
			if (this.engine == null)
			{
				this.engine = Microsoft.JScript.Vsa.VsaEngine.CreateEngineWithType(typeof(mobile_js.utils).TypeHandle);
			}
			return this.engine;
		}
		void Microsoft.JScript.INeedEngine.SetEngine(Microsoft.JScript.Vsa.VsaEngine e)
		{
			this.engine = e;
		}
		static utils()
		{
		}
		/// <summary>
		/// Throws JScriptException with SyntaxError unless the text reduces to JSON punctuation; on
		/// success returns the input unchanged.
		/// </summary>
		private static string RequireJsonText(string source)
		{
			// Replaces each escape sequence with @ so escaped quotes cannot end a string early in
			// the next pattern.
			string tokens = Regex.Replace(source, @"\\(?:[""\\/bfnrt]|u[0-9a-fA-F]{4})", "@");
			// Replaces each string, literal keyword and number with ]; a string that still holds
			// an unreplaced backslash or a line break does not match.
			tokens = Regex.Replace(tokens, @"""[^""\\\n\r]*""|true|false|null|-?[0-9]+(?:\.[0-9]*)?(?:[eE][+\-]?[0-9]+)?", "]");
			// Drops runs of [ at the start or after a colon or comma, together with that colon or
			// comma: {"a":[1,2]} becomes {]:[],]]} and then {]],]]}.
			tokens = Regex.Replace(tokens, @"(?:^|:|,)(?:\s*\[)+", "");
			// Anything left other than ] , : { } or whitespace, such as a name or an operator,
			// fails the check.
			if (!Regex.IsMatch(tokens, @"^[\],:{}\s]*\z"))
			{
				throw new JScriptException(JSError.SyntaxError);
			}
			return source;
		}
		private void InitializeInstanceFields()
		{
		}
	}
}

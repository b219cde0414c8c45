using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
/// <summary>
///公式工厂
/// </summary>
public class FormulaUtil
{
	/// <summary>
	/// 排除空格的公式
	/// </summary>
	private static Regex spTrim = new Regex(@"([ 　]{1})",RegexOptions.IgnoreCase);
	/// <summary>
	/// 公式缓存
	/// </summary>
	private static Dictionary<string,IEquation> dic = new Dictionary<string,IEquation>();
	/// <summary>
	/// Creates the formula.
	/// </summary>
	/// <returns>The formula.</returns>
	/// <param name="value">Value.</param>
	public static IEquation createFormula(string value)
	{
		// Removes ASCII and full-width spaces, so formulas differing only by spaces share one
		// cache entry.
		value = spTrim.Replace(value,"");
		if(!dic.ContainsKey(value))
		{
			//给常量用的
			Equation.pIndex = 0;
			// Resetting pIndex means placeholder names restart at C_0 for each new formula, each
			// with its own fresh placeholder dictionary.
			dic[value] = createEquationObj(value,new Dictionary<string,IEquation>());
		}
		// The same cached tree is returned to every caller of an identical formula.
		return dic[value];
	}
	/// <summary>
	/// Creates the equation object.
	/// </summary>
	/// <returns>The equation object.</returns>
	/// <param name="str">String.</param>
	[LuaInterface.NoToLuaAttribute]
	public static IEquation createEquationObj(string str,Dictionary<string,IEquation> eqDic)
	{
		// Placeholder names resolve to the subtree stored for them before any type check.
		if(eqDic != null && eqDic.ContainsKey(str))
		{
			return eqDic[str];
		}
		IEquation rsObj;
		if(Equation.symbol.IsMatch(str))
		{
			//计算部分
			rsObj = new Equation();
		}
		else 
		{
			//要判断是什么类型的值,数字是常量
			float calAbleV;
			// An empty string is treated as a constant, which is what unary operators such as #
			// rely on for their left side.
			bool isCalValue = float.TryParse(str,System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.InvariantCulture,out calAbleV);
			//非空 + 字符串 = 变量
			if(str != "" && !isCalValue)
			{
				//变量
				rsObj = new VariableParam();
			}
			else 
			{
				//常量
				rsObj = new ConstParam();
			}
		}
		rsObj.setText(str,eqDic);
		return rsObj;
	}
	
}

/*
 * Parses a formula string into a tree of binary operations and evaluates it against variables
 * supplied in a Hashtable or a Lua table. setText first replaces each innermost parenthesised
 * group with a placeholder C_n, builds that group's sub-equation through
 * FormulaUtil.createEquationObj and stores it in the shared dictionary. It then repeatedly
 * collapses the highest-priority operator pair into another placeholder until one operator
 * remains, which becomes this node's valueA, opCode and valueB. Placeholders resolve back to their
 * sub-equations because createEquationObj returns dictionary entries first, and getRsValue
 * evaluates the tree recursively through doCaculate.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Collections.Generic;

public class Equation : IEquation
{
	/// <summary>
	/// 索引
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public static int pIndex = 0;
	/// <summary>
	/// 常数的前缀
	/// </summary>
	static string CONST_SYMBOL = "C_";
	/// <summary>
	/// 一个操作符的表达式那个部分,不支持括号
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public static Regex symbol = new Regex(@"\^|\@|\%|\#|\$|\+|\-|\/|\*", RegexOptions.IgnoreCase);
	/// <summary>
	/// 所有的操作符
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public static Regex allSymbol = new Regex(@"\(|\)|\^|\@|\%|\#|\$|\+|\-|\/|\*", RegexOptions.IgnoreCase);
	/// <summary>
	/// 求乘除法优先的表达式
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public static Regex MulDivSymbol = new Regex(@"\/|\*", RegexOptions.IgnoreCase);
	/// <summary>
	/// 求加减法的表达式
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public static Regex AddSubSymbol = new Regex(@"\+|\-", RegexOptions.IgnoreCase);
	/// <summary>
	/// 左括号表达式
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public static Regex LeftCSymbol = new Regex(@"\(", RegexOptions.IgnoreCase);
	/// <summary>
	/// 右括号表达式
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public static Regex RightCSymbol = new Regex(@"\)", RegexOptions.IgnoreCase);

	/// <summary>
	/// 乘法操作符
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string MULTIPLICATION = "*";
	/// <summary>
	/// 除法操作符
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string DIVISION = "/";
	/// <summary>
	/// 加法操作符
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string ADDITION = "+";
	/// <summary>
	/// 减法操作符
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string SUBTRACTION = "-";
	/// <summary>
	/// 左括号
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string LEFT_C = "(";
	/// <summary>
	/// 右括号
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string RIGHT_C = ")";
	/// <summary>
	/// 向下取整
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string FLOOR = "#";
	/// <summary>
	/// 向上取整
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string CEIL = "$";
	/// <summary>
	/// 指数
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string POWER = "^";
	/// <summary>
	/// 余数
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string REMAINDER = "%";
	/// <summary>
	/// 保留几位小数
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public const string ROUND = "@";

	/// <summary>
	/// 值A 参与计算的
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public IEquation valueA;
	/// <summary>
	/// 值B 参与计算的
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public IEquation valueB;
	/// <summary>
	/// 加减乘除的符号
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public string opCode;
	/// <summary>
	/// 字典 存储特征码
	/// </summary>
	private Dictionary<string, IEquation> dic;
	/// <summary>
	/// 设置公示文本
	/// </summary>
	/// <param name="str">公式文本</param>
	[LuaInterface.NoToLuaAttribute]
	public void setText(string str,Dictionary<string,IEquation> eqDic)
	{
		// Without a caller dictionary a private one is used, so placeholders created here are
		// still found when the sub-equations are built.
		if(eqDic == null)
		{
			dic = new Dictionary<string,IEquation>();
			eqDic = dic;
		}
		//首先检查字符串中是否有括号
		while(str.IndexOf(LEFT_C) != -1)
		{
			// Innermost group first: with pIndex at 0, 2*(3+1) stores C_0 as 3+1 and continues
			// with 2*C_0. Every ( needs a matching ), because getLeftCIndex returns -1 without one
			// and the Substring below then throws.
			int leftIndex =  getLeftCIndex(str);
			int rightIndex = str.IndexOf(RIGHT_C);
			//取出字符串
			string cStr = str.Substring(leftIndex + 1,rightIndex - leftIndex - 1);
			string tempStr = CONST_SYMBOL + pIndex;
			//store
			eqDic[tempStr] =  FormulaUtil.createEquationObj(cStr,eqDic);
			//拼接替换的字符串
			string compStr = str.Substring(0,leftIndex);
			string comps = str.Substring(rightIndex + 1);
			string lastStr = compStr + tempStr + comps;
			str = lastStr;
			//index ++
			pIndex ++ ;
		}
		//check
		if(!symbol.IsMatch(str))
		{
			// Text with no operator leaves valueA, valueB and opCode unset, e.g. (1+2), which
			// reduces to C_0 alone.
			UnityEngine.Debug.LogError("no symbol:"+str);
			return;
		}
		//先把运算符分割开
		MatchCollection collect = symbol.Matches(str);
		// codeList holds the operators in order and spStr the operands between them, so spStr has
		// one more entry; 1+2*3 gives [+, *] and [1, 2, 3]. A leading unary operator such as #3.7
		// yields an empty first operand.
		List<string> codeList = new List<string>();
		//加入到list中
		for(int i = 0 ; i < collect.Count ; i++)
		{
			codeList.Add(collect[i]+"");
		}
		string [] codeAr = symbol.Split(str);
		List<string> spStr = new List<string>(codeAr);
		while(true)
		{
			//公式长度是1的时候是基本形式
			//ps：不一定是两个数字,两边有可能会是方程
			//1+(4)这种形式 对应工厂中 1 + C_4
			if(codeList.Count == 1)
			{
				//计算每个的类型和存储值
				//先计算前面的部分
				valueA = FormulaUtil.createEquationObj(spStr[0],eqDic);
				//赋值本次运算符
				opCode = codeList[0];
				//赋值后面部分
				valueB = FormulaUtil.createEquationObj(spStr[1],eqDic);
				break;
			}
			//正常情况是 1+2-3+1-2+3*4于是
			//要先拆分乘法和除法 1+2-3+1-2+3*4
			int trueIndex = -1;
			// Priority: the first of $ # @ wins outright, then the first ^, then the first of * /
			// %, and otherwise the leftmost operator, so + and - fold from left to right.
			int multiIndex = -1;
			int powerIndex = -1;
			for(int i = 0 ; i < codeList.Count ; i++)
			{
				//这里要找优先运算的 $ # @
				if(codeList[i] == CEIL || codeList[i] == FLOOR || codeList[i] == ROUND)
				{
					trueIndex = i;
					break;
				}
				if(codeList[i] == POWER && powerIndex == -1)
				{
					powerIndex = i;
				}
				//加减法延后
				if(codeList[i] == MULTIPLICATION || codeList[i] == DIVISION || codeList[i] == REMAINDER)
				{
					// Only the first of * / % is kept, so these share one level and fold left to
					// right; ^ is folded before them.
					if(multiIndex == -1)
					{
						multiIndex = i;
					}
					
				}

			}
			
			if(powerIndex != -1 && trueIndex == -1)
			{
				trueIndex = powerIndex;
			}
			if(multiIndex != -1 && trueIndex == -1)
			{
				trueIndex = multiIndex;
			}
			//还没有找到乘法
			if(trueIndex == -1)
			{
				trueIndex = 0;
			}
			// The chosen operand-operator-operand triple becomes a new placeholder: for 1+2*3
			// trueIndex is 1, C_n holds 2*3, and the lists shrink to [+] and [1, C_n], which the
			// next pass assigns to this node.
			string tempStr = CONST_SYMBOL + pIndex;
			//储存
			eqDic[tempStr] = FormulaUtil.createEquationObj(spStr[trueIndex] + codeList[trueIndex] + spStr[trueIndex+1],eqDic);
			//index ++
			pIndex ++ ;
			codeList.RemoveAt(trueIndex);
			//index + 1的里面数组可以消除
			spStr.RemoveAt(trueIndex);
			// Removing the left operand and overwriting the right one keeps spStr exactly one
			// entry longer than codeList.
			spStr[trueIndex] = tempStr;
		}
	}
	/// <summary>
	/// 获取左括号位置
	/// </summary>
	[LuaInterface.NoToLuaAttribute]
	public static int getLeftCIndex(string str)
	{
		//|左括号---2-(3-(1)-7)---右括号|
		int rightIndex = str.IndexOf(RIGHT_C);
		// With no ) at all, -1 is returned.
		if(rightIndex == -1)
		{
			return -1;
		}
		//取第一个左括号
		int leftCtemp = str.IndexOf(LEFT_C);
		//匹配到底
		while(true)
		{
			// Walks forward through the ( positions and stops at the first one past rightIndex, so
			// the result is the ( nearest before the first ); for 2-(3-(1)-7) this gives 5 for the
			// ) at 7.
			int temp = str.IndexOf(LEFT_C,leftCtemp + 1);
			//没有找到
			if(temp == -1 || temp > rightIndex)
			{
				break;
			}
			leftCtemp = temp;
		}
		return leftCtemp;
		
	}

	/// <summary>
	/// 计算方程
	/// </summary>
	/// <returns>The caculate.</returns>
	/// <param name="va">Va.</param>
	/// <param name="vb">Vb.</param>
	/// <param name="opSign">Op sign.</param>
	[LuaInterface.NoToLuaAttribute]
	public static float doCaculate(IEquation va,IEquation vb,string opSign,Hashtable objs)
	{
		switch(opSign)
		{
			case ADDITION:
			return va.getRsValue(objs) + vb.getRsValue(objs);
			case SUBTRACTION:
			return va.getRsValue(objs) - vb.getRsValue(objs);
			case MULTIPLICATION:
			return va.getRsValue(objs) * vb.getRsValue(objs);
			case DIVISION:
			return va.getRsValue(objs) / vb.getRsValue(objs);
			case CEIL:
			return (float)System.Math.Ceiling( vb.getRsValue(objs));
			case POWER:
			return (float)System.Math.Pow(va.getRsValue(objs),vb.getRsValue(objs));
			case FLOOR:
			return (float)System.Math.Floor(  vb.getRsValue(objs));
			case REMAINDER:
			return  va.getRsValue(objs) % vb.getRsValue(objs);
			case ROUND:
			return  (float)System.Math.Round(  vb.getRsValue(objs),(int)va.getRsValue(objs), MidpointRounding.AwayFromZero); 
			default:
			return 0;
		}
	}
	[LuaInterface.NoToLuaAttribute]
	public static float doCaculate(IEquation va,IEquation vb,string opSign,LuaInterface.LuaTable objs)
	{
		// Same rules as the Hashtable overload, for variables supplied from Lua.
		switch(opSign)
		{
		case ADDITION:
			return va.getRsValue(objs) + vb.getRsValue(objs);
		case SUBTRACTION:
			return va.getRsValue(objs) - vb.getRsValue(objs);
		case MULTIPLICATION:
			return va.getRsValue(objs) * vb.getRsValue(objs);
		case DIVISION:
			return va.getRsValue(objs) / vb.getRsValue(objs);
		case CEIL:
			return (float)System.Math.Ceiling( vb.getRsValue(objs));
		case FLOOR:
			return (float)System.Math.Floor(  vb.getRsValue(objs));
			case POWER:
			return (float)System.Math.Pow(va.getRsValue(objs),vb.getRsValue(objs));
			case REMAINDER:
			return  va.getRsValue(objs) % vb.getRsValue(objs);
			case ROUND:
			return  (float)System.Math.Round(  vb.getRsValue(objs),(int)va.getRsValue(objs), MidpointRounding.AwayFromZero); 
		default:
			return 0;
		}
	}
	/// <summary>
	/// 获取结果值
	/// </summary>
	/// <returns>The rs value.</returns>
	public float getRsValue(LuaInterface.LuaTable objs){
		// The result is recomputed on every call, with objs handed down to every node of the tree.
		return doCaculate(valueA,valueB,opCode,objs);
	}
	/// <summary>
	/// 获取结果值
	/// </summary>
	/// <returns>The rs value.</returns>
	[LuaInterface.NoToLuaAttribute]
	public float getRsValue(Hashtable objs)
	{
		return doCaculate(valueA,valueB,opCode,objs);
	}
}

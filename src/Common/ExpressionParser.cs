/*
 * Evaluates arithmetic expressions given as strings and returns a float. It handles + - * / ^,
 * parentheses, variables set through AddValue, and the functions max, min, sin and cos. GetResult
 * parses plain numbers directly and sends whole function calls to GetFunResult. Otherwise it
 * evaluates parenthesized groups recursively and writes each result back into the text. The flat
 * remainder goes to getOperations, which rewrites one operation at a time into its value through
 * getSubOpera. Intermediate values travel as text formatted with the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using System.Text.RegularExpressions;

namespace Common
{
    /// <summary>
    /// 数学表达式运算器
    /// </summary>
    public class ExpressionParser
    {
        /// <summary>
        /// Variable table consulted by getParmValue; an operand name not found here evaluates to 0.
        /// </summary>
        private Dictionary<string, float> values;

        /// <summary>
        /// 匹配括号中的所有内容
        /// </summary>
        private string getUnit = @"\w*(?'Open'\()[^\(^\)]+(?'-Open'\))(?(Open)(?!))";
        /// <summary>
        /// 匹配操作符
        /// </summary>
        private string getOperater = @"(?<=[\-]*\w+)[\+\-\*\/\^](?=[\-]*\w+)";
        /// <summary>
        /// 匹配方法名
        /// </summary>
        private string getFun = @"[^\(\)]+(?=\()";
        #region 先乘方、乘除、再加减
        /// <summary>
        /// Each pattern matches one binary operation whose operands are runs of digits, letters,
        /// commas or dots with optional leading minus signs; getOperations tries them in this order
        /// to give ^ precedence over * and /, and those precedence over + and -.
        /// </summary>
        private string getPow = @"[\-]*[0-9,A-Z,a-z,\.]+[\^][\-]*[0-9,A-Z,a-z,\.]+";
        private string getMul = @"[\-]*[0-9,A-Z,a-z,\.]+[\*\/][\-]*[0-9,A-Z,a-z,\.]+";
        private string getAdd = @"[\-]*[a-z,A-Z,0-9,\.]+[\+\-][\-]*[a-z,A-Z,0-9,\.]+"; 
        #endregion
        /// <summary>
        /// 匹配所有操作数
        /// </summary>
        private string getOparaParams = @"[\-]*[a-z,A-Z,0-9,\.]+(?=[\+\-\*\/\^])|(?<=[\+\-\\*\/\^])[\-]*[a-z,A-Z,0-9,\.]+";
        /// <summary>
        /// 匹配数值
        /// </summary>
        private string getIsNumber = @"^\-?[0-9]+(\.[0-9]*)?$";
        /// <summary>
        /// 去括号
        /// </summary>
        private string removeSign = @"(?<=\().+(?=\))";
        /// <summary>
        /// 验证非单一数字
        /// </summary>
        private string getIsFun = @"^\w+\([^\(\)]+\)$";
        /// <summary>
        /// 匹配方法参数(逗号分隔)
        /// </summary>
        private string getFunParms = @"[^\(\),]+(?=,)|(?<=,)[^\(\),]+|(?<=\()[^,]+(?=\))";

        public ExpressionParser()
        {
            values = new Dictionary<string, float>();
        }

        /// <summary>
        /// 增加运算中的临时变量
        /// </summary>
        /// <param name="key">变量名</param>
        /// <param name="value">变量值</param>
        public void AddValue(string key, float value)
        {
            if (values.ContainsKey(key))
                values[key] = value;
            else
                values.Add(key, value);
        }

        /// <summary>
        /// 运算入口方法
        /// </summary>
        /// <remarks>
        /// 1.若为单一数字，则直接返回
        /// 2.若为函数，则解析函数的运算过程
        /// 3.排除函数后的正常表达式，则先解析括号中的内容，在解析表达式自己的运算过程
        /// </remarks>
        /// <param name="expression">等解析的表达式</param>
        /// <returns>运算结果</returns>
        public float GetResult(string expression)
        {
            //1.若为单一数字，则直接返回
            if (IsNumber(expression))
            {
                // Parsed with the invariant culture so a dot is the decimal separator, matching
                // how intermediate results are written back into the text.
                return float.Parse(expression, CultureInfo.InvariantCulture);
            }
            //2.若为函数，则解析函数的运算过程
            if (IsFun(expression))
            {
                return GetFunResult(expression);
            }

            //3.排除函数后的正常表达式，则先解析括号中的内容，在解析表达式自己的运算过程
            var matches = Regex.Matches(expression, getUnit);

            // Example: (1+2)*3 matches (1+2), which evaluates to 3, giving 3*3 and then 9 on the
            // recursive call; nested groups are peeled one level per pass.
            if (matches.Count > 0)
            {
                for (int i = 0; i < matches.Count; i++)
                {
                    string parms = matches[i].Value;
                    float parmvalue;
                    // For a plain group such as (1+2) the brackets are stripped and the inside
                    // evaluated; a function call such as max(1,2) is passed whole so GetFunResult
                    // sees its name.
                    if (!IsFun(parms))
                    {
                        var inner = Regex.Matches(parms, removeSign);
                        string content = parms;
                        if (inner.Count > 0)
                        {
                            content = inner[0].ToString();
                        }

                        parmvalue = GetResult(content);
                    }
                    else
                    {
                        parmvalue = GetResult(parms);
                    }
                    //替换回expression
                    expression = expression.Replace(parms, parmvalue.ToString(CultureInfo.InvariantCulture));
                }
                //匹配到了方法，将替换好后的代入表达式再递归解析
                return GetResult(expression);
            }

            //4.顺利的话，到这一步的表达式中已经没有括号中的内容了。
            return getOperations(expression);
        }

        /// <summary>
        /// 无括号的情况下操作符优先级的实现
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        /// <remarks>
        /// 这个方法考虑了顺序读取字符串会遇到操作符优先级先后遇到的情况。
        /// 不过只实现了乘方、乘除、加减的优先级，不影响扩展其他优先级的运算符。
        /// 优先级整体体现于此方法递归的顺序，依次解析乘方，如果取不到，说明本身
        /// 是一个不包含乘方的无括号运算表达式，接着解析乘除，如果还取不到，再解析加减，
        /// 无论哪次解析成功都会递归回来再次执行取乘方。这样乘方运算就可以优先了。
        /// </remarks>
        private float getOperations(string expression)
        {
            if (IsNumber(expression))
                return float.Parse(expression, CultureInfo.InvariantCulture);

            // Example: 2+3*4^2 becomes 2+3*16, then 2+48, then 50; within one level the leftmost
            // match goes first, so 8-2-1 gives 6-1 and then 5.
            var matches = Regex.Matches(expression, getPow);
            string temp;
            float tempvalue;
            if (matches.Count > 0)
            {
                temp = matches[0].ToString();
                tempvalue = getSubOpera(temp);
                expression = expression.Substring(0, matches[0].Index) + tempvalue.ToString(CultureInfo.InvariantCulture) + expression.Substring(matches[0].Index + temp.Length);
                return getOperations(expression);
            }
            matches = Regex.Matches(expression, getMul);
            if (matches.Count > 0)
            {
                temp = matches[0].ToString();
                tempvalue = getSubOpera(temp);
                expression = expression.Substring(0, matches[0].Index) + tempvalue.ToString(CultureInfo.InvariantCulture) + expression.Substring(matches[0].Index + temp.Length);
                return getOperations(expression);
            }
            matches = Regex.Matches(expression, getAdd);
            if (matches.Count > 0)
            {
                temp = matches[0].ToString();
                tempvalue = getSubOpera(temp);
                expression = expression.Substring(0, matches[0].Index) + tempvalue.ToString(CultureInfo.InvariantCulture) + expression.Substring(matches[0].Index + temp.Length);
                return getOperations(expression);
            }
            // With no operator left, the text is a variable name or something unrecognized,
            // resolved through the variable table or to 0.
            return getParmValue(expression);
        }

        /// <summary>
        /// 在运算过程中只包含两个操作数和一个操作符的简单运算过程
        /// </summary>
        /// <param name="expression"></param>
        /// <returns></returns>
        private float getSubOpera(string expression)
        {
            if (IsNumber(expression))
                return float.Parse(expression, CultureInfo.InvariantCulture);

            string oper;
            // The first binary operator found decides the operation; with none found, or with
            // fewer than two operands, the result is 0.
            var matches = Regex.Matches(expression, getOperater);
            if (matches.Count > 0)
            {
                oper = matches[0].ToString();
            }
            else
            {
                return 0;
            }

            matches = Regex.Matches(expression,getOparaParams);

            float[] paramsValue = new float []{ 0, 0};
            if(matches.Count > 1)
            {
                paramsValue[0] = getParmValue (matches[0].Value);
                paramsValue[1] = getParmValue (matches[1].Value);
                float sumValue = 0;
                if (oper == "+")
                {
                    sumValue = paramsValue[0] + paramsValue[1];
                }
                else if (oper == "-")
                {
                    sumValue = paramsValue[0] - paramsValue[1];
                }
                else if (oper == "*")
                {
                    sumValue = paramsValue[0] * paramsValue[1];
                }
                else if (oper == "/")
                {
                    // A zero divisor gives 0 instead of an infinity.
                    if (paramsValue[1] != 0)
                    {
                        sumValue = paramsValue[0] / paramsValue[1];
                    }
                    else
                    {
                        sumValue = 0;
                    }
                }
                else if (oper == "^")
                {
                    sumValue = (float)Math.Pow((double)paramsValue[0], (double)paramsValue[1]);
                }

                return sumValue;
            }
            return 0;
        }


        #region 基本验证方法
        private bool IsNumber(string expression)
        {
            var matches = Regex.Matches(expression, getIsNumber);
            if (matches.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Resolution order is numeric literal, then registered variable, otherwise 0, so a
        /// misspelt name evaluates to 0.
        /// </summary>
        private float getParmValue(string expression)
        {
            if (IsNumber(expression))
                return float.Parse(expression, CultureInfo.InvariantCulture);
            if (values.ContainsKey(expression))
                return values[expression];
            return 0;
        }
        #endregion

        #region 方法解析
        private bool IsFun(string expression)
        {
            var matches = Regex.Matches(expression, getIsFun);
            if (matches.Count > 0)
                return true;
            else
                return false;
        }

        private float GetFunResult(string expression)
        {
            string funName = string.Empty;
            // The name is the text before the first parenthesis, and each argument goes through
            // GetResult, so an argument may be a full expression as in max(1+1,3).
            var matches = Regex.Matches(expression, getFun);
            if (matches.Count > 0)
            {
                funName = matches[0].ToString();
                List<float> parms = new List<float>();

                matches = Regex.Matches(expression, getFunParms);

                if (matches.Count > 0)
                {
                    for (int i = 0; i < matches.Count; i++)
                    {
                        parms.Add(GetResult(matches[i].Value));
                    }

                    return GetFunRealResult(funName, parms);
                }

                return 0;
            }

            return 0;
        }
        #endregion

        #region 各种函数实现
        private float GetFunRealResult(string funName, List<float> parms)
        {
            float result = 0;
            // Names match case-insensitively through ToLower, and an unknown name yields 0; sin
            // and cos use only the first argument, in radians as Math.Sin and Math.Cos expect.
            switch (funName.ToLower())
            {
                case "max":
                    result = GetMax(parms);
                    break;
                case "min":
                    result = GetMin(parms);
                    break;
                case "sin":
                    result = GetSin(parms);
                    break;
                case "cos":
                    result = GetCos(parms);
                    break;
                default:
                    break;
            }
            return result;
        }

        private float GetMax(List<float> parms)
        {
            // parms is never empty here, because GetFunResult calls with at least one matched
            // argument.
            float max = parms[0];
            if (parms.Count > 1)
            {
                for (int i = 0; i < parms.Count; i++)
                {
                    if (parms[i] > max)
                        max = parms[i];
                }
            }
            return max;
        }

        private float GetMin(List<float> parms)
        {
            float min = parms[0];
            if (parms.Count > 1)
            {
                for (int i = 0; i < parms.Count; i++)
                {
                    if (parms[i] < min)
                        min = parms[i];
                }
            }
            return min;
        }

        private float GetSin(List<float> parms)
        {
            float result = (float)Math.Sin(parms[0]);
            return result;
        }

        private float GetCos(List<float> parms)
        {
            float result = (float)Math.Cos(parms[0]);
            return result;
        } 
        #endregion
    }
}

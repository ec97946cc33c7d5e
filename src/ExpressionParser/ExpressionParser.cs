using System;

namespace ExpressionParser
{
    /// <summary>
    /// Values are distinct powers of two so they combine, e.g. ET_ARITHMETIC | ET_COMPARISON = 3.
    /// </summary>
    [Flags]
    public enum ExpressionType
    {
        ET_ARITHMETIC = 1,
        ET_COMPARISON = 2,
        ET_LOGICAL = 4
    };

    public enum TokenType
    {
        TT_OPERATOR,
        TT_OPERAND
    };

    //An operand of an expression; the operations take and return operands
    public interface IOperand
    {
    };

    //Logical operations supported by the operands
    public interface ILogicalOperations
    {
        /// <summary>
        /// Each call returns a new operand built from this one and rhs.
        /// </summary>
        IOperand OR(IOperand rhs);
        IOperand AND(IOperand rhs);
    };
    public interface IOperator
    {
        //Operator is a binary operator
        IOperand Eval(IOperand lhs, IOperand rhs);
    };
}

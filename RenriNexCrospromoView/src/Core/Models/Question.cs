/*
 * One prompt with its answer choices and the expected answer string.
 */
namespace RenriNex.CrospromoView.Core.Models
{
    public class Question
    {
        public string Text;
        public string[] Answers;
        public string CorrectAnswer;
    }
}

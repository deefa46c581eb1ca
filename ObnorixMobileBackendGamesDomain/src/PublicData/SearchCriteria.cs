/*
 * Models search requests. BasicCondition is one field test, SearchRequest adds row count, sort
 * field, sort order and a search flag, and PagedRequest adds a page number starting at 1.
 * SearchCriteria builds a tree of predicates, in which a node's LogicOperator joins its Conditions
 * and SubCriteria holds nested nodes. AddRestriction returns the same node, so calls can be
 * chained.
 */
using System.Collections.Generic;

namespace Obnorix.Mobile.Backend.Games.Domain.PublicData
{
    public class BasicCondition
    {
        public string searchField { get; set; }
        public string searchString { get; set; }
        public SearchOper searchOper { get; set; }
    }
    public class SearchRequest : BasicCondition
    {
        public int rows { get; set; }
        public string sidx { get; set; }
        public SOrd sord { get; set; }
        public bool _search { get; set; }
    }

    public class PagedRequest : SearchRequest
    {
        /// <summary>
        /// Defaults to 1, so a request that never sets page asks for the first page.
        /// </summary>
        private int _page = 1;

        public int page { get { return _page; } set { _page = value; } }
    }
    /// <summary>
    /// Поисковый запрос
    /// </summary>
    public class SearchCriteria
    {
        List<SearchCriteria>  _subCriteria = new List<SearchCriteria>();
        List<BasicCondition>  _conditions = new List<BasicCondition>();
        LogicOp _logicOperator;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="logicOperator"></param>
        public SearchCriteria(LogicOp logicOperator = LogicOp.and)
        {
            _logicOperator = logicOperator;
        }

        /// <summary>
        /// Логическая операция, связывающая все условия данного предиката
        /// </summary>
        public LogicOp LogicOperator
        {
            set { _logicOperator=value; }
            get { return _logicOperator; }
        }

        /// <summary>
        /// Основные операции внутри одного предиката
        /// </summary>
        public List<BasicCondition> Conditions
        {
            set { _conditions=value; }
            get { return _conditions; }
        }

        /// <summary>
        /// Вложенные предикаты
        /// </summary>
        public List<SearchCriteria> SubCriteria
        {
            set { _subCriteria=value; }
            get { return _subCriteria; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        public SearchCriteria AddRestriction(BasicCondition condition)
        {
            Conditions.Add(condition);
            return this;
        }
    }
}

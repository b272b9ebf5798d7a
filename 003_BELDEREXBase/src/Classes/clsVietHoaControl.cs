/*
 * Supplies caller-chosen display text for DevExpress editor controls by subclassing the library's
 * Localizer and overriding GetLocalizedString. All 65 strings are passed in once through the
 * constructor and stored in private fields behind public read/write properties. A single if/else
 * chain then maps each recognised StringId to one of those properties. Any id the chain does not
 * list goes to the base Localizer, so those ids keep the library's own text. Because the
 * properties stay writable, text assigned after construction is what later lookups return, since
 * the chain reads the properties on every call.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
namespace BELDEREX.Base.Classes
{
    /// <summary>
    /// Overriding GetLocalizedString is the only behaviour this class adds to Localizer. Every
    /// other member exists only to hold the strings that override returns.
    /// </summary>
    public class clsVietHoaControl: Localizer
    {
        /// <summary>
        /// Message box button captions, filled from the first seven constructor arguments and
        /// returned for the matching XtraMessageBox button-text ids, one field per button.
        /// </summary>
        private string _MessageBoxAbort;
        private string _MessageBoxCancel;
        private string _MessageBoxIgnore;
        private string _MessageBoxNo;
        private string _MessageBoxOk;
        private string _MessageBoxRetry;
        private string _MessageBoxYes;
        /// <summary>
        /// Picture edit context-menu texts, filled from constructor arguments 8 to 13 and returned
        /// for the PictureEditMenu Cut, Copy, Paste, Delete, Load and Save ids.
        /// </summary>
        private string _PictutreCut;
        private string _PictutreCopy;
        private string _PictutrePaste;
        private string _PictutreDelete;
        private string _PictutreLoad;
        private string _PictutreSave;
        /// <summary>
        /// Navigator button hints, filled from constructor arguments 14 to 24. _dgvDelete is
        /// returned for NavigatorRemoveButtonHint, since the library names that button "remove".
        /// </summary>
        private string _dgvFirst;
        private string _dgvPriviousPage;
        private string _dgvPrivious;
        private string _dgvNext;
        private string _dgvNextPage;
        private string _dgvLast;
        private string _dgvAppend;
        private string _dgvDelete;
        private string _dgvEdit;
        private string _dgvEndEdit;
        private string _dgvCancelEdit;
        /// <summary>
        /// Tab header button texts for the Close, Next and Prev ids, filled from constructor
        /// arguments 25 to 27.
        /// </summary>
        private string _tabpageTabHeaderButtonClose;
        private string _tabpageTabHeaderButtonNext;
        private string _tabpageTabHeaderButtonPrev;
        /// <summary>
        /// Returned for StringId.FilterClauseBeginsWith, not for any "StartsWith" id, so its name
        /// and the id it answers differ. It is filled from constructor argument 28.
        /// </summary>
        private string _filterCriteriaToStringFunctionStartsWith;
        /// <summary>
        /// Text editor context-menu texts for the Copy, Cut, Delete, Paste, SelectAll and Undo ids,
        /// filled from constructor arguments 29 to 34.
        /// </summary>
        private string _textEditMenuCopy;
        private string _textEditMenuCut;
        private string _textEditMenuDelete;
        private string _textEditMenuPaste;
        private string _textEditMenuSelectAll;
        private string _textEditMenuUndo;
        /// <summary>
        /// Returned for StringId.FilterClauseContains and filled from constructor argument 35,
        /// which sits after the text-edit menu arguments rather than next to its StartsWith
        /// partner.
        /// </summary>
        private string _filterCriteriaToStringFunctionContains;
        /// <summary>
        /// Filter clause operator texts, filled from arguments 36 to 51. Several of them are also
        /// returned for the matching FilterCriteriaToString operator ids, so one value shows in
        /// both the clause list and the criteria text. Changing one changes both.
        /// </summary>
        private string _filterClauseEndsWith;
        private string _filterClauseLike;
        private string _filterClauseNotLike;
        private string _filterClauseEquals;
        private string _filterClauseDoesNotEqual;
        private string _filterClauseGreater;
        private string _filterClauseGreaterOrEqual;
        private string _filterClauseLess;
        private string _filterClauseLessOrEqual;
        private string _filterClauseBetween;
        private string _filterClauseNotBetween;
        private string _filterClauseDoesNotContain;
        private string _filterClauseIsNotNull;
        private string _filterClauseIsNull;
        private string _filterClauseAnyOf;
        private string _filterClauseNoneOf;
        private string _filterCriteriaToStringBinaryOperatorEqual;
        /// <summary>
        /// The And and Or texts each answer two ids, the FilterCriteriaToStringGroupOperator one
        /// and the FilterGroup one. A single constructor argument therefore sets both captions.
        /// </summary>
        private string _filterCriteriaToStringGroupOperatorAnd;
        private string _filterCriteriaToStringGroupOperatorOr;
        /// <summary>
        /// Negated group texts, returned only for FilterGroupNotAnd and FilterGroupNotOr.
        /// </summary>
        private string _filterGroupNotAnd;
        private string _filterGroupNotOr;
        /// <summary>
        /// Filter editor menu items for clearing all conditions and adding a condition or a group.
        /// </summary>
        private string _filterMenuClearAll;
        private string _filterMenuConditionAdd;
        private string _filterMenuGroupAdd;
        /// <summary>
        /// Returned for StringId.FilterEmptyEnter and filled from the single argument that follows
        /// the menu texts.
        /// </summary>
        private string _filterEmptyEnter;
        /// <summary>
        /// Filter editor tooltip texts for the key-add, key-remove and node action, add and remove
        /// ids, filled from the last five constructor arguments.
        /// </summary>
        private string _filterToolTipKeysAdd;
        private string _filterToolTipKeysRemove;
        private string _filterToolTipNodeAction;
        private string _filterToolTipNodeAdd;
        private string _filterToolTipNodeRemove;
        /// <summary>
        /// Every property is a plain pass-through to its backing field with no validation. A null
        /// or empty value is stored as given, and GetLocalizedString returns it for its id instead
        /// of falling back to the base text.
        /// </summary>
        public string MessageBoxAbort
        {
            get { return _MessageBoxAbort; }
            set { _MessageBoxAbort = value; }
        }
        public string MessageBoxCancel
        {
            get { return _MessageBoxCancel; }
            set { _MessageBoxCancel = value; }
        }
        public string MessageBoxIgnore
        {
            get { return _MessageBoxIgnore; }
            set { _MessageBoxIgnore = value; }
        }
        public string MessageBoxNo
        {
            get { return _MessageBoxNo; }
            set { _MessageBoxNo = value; }
        }
        public string MessageBoxOk
        {
            get { return _MessageBoxOk; }
            set { _MessageBoxOk = value; }
        }
        public string MessageBoxRetry
        {
            get { return _MessageBoxRetry; }
            set { _MessageBoxRetry = value; }
        }
        public string MessageBoxYes
        {
            get { return _MessageBoxYes; }
            set { _MessageBoxYes = value; }
        }
        /// <summary>
        /// The Pictutre names are used as they stand in the constructor and in GetLocalizedString,
        /// so renaming one means updating all three places.
        /// </summary>
        public string PictutreCut
        {
            get { return _PictutreCut; }
            set { _PictutreCut = value; }
        }
        public string PictutreCopy
        {
            get { return _PictutreCopy; }
            set { _PictutreCopy = value; }
        }
        public string PictutrePaste
        {
            get { return _PictutrePaste; }
            set { _PictutrePaste = value; }
        }
        public string PictutreDelete
        {
            get { return _PictutreDelete; }
            set { _PictutreDelete = value; }
        }
        public string PictutreLoad
        {
            get { return _PictutreLoad; }
            set { _PictutreLoad = value; }
        }
        public string PictutreSave
        {
            get { return _PictutreSave; }
            set { _PictutreSave = value; }
        }
        /// <summary>
        /// The dgv properties answer the Navigator hint ids. dgvPriviousPage and dgvPrivious answer
        /// the previous-page and previous-record hints respectively.
        /// </summary>
        public string dgvFirst
        {
            get { return _dgvFirst; }
            set { _dgvFirst = value; }
        }
        public string dgvPriviousPage
        {
            get { return _dgvPriviousPage; }
            set { _dgvPriviousPage = value; }
        }
        public string dgvPrivious
        {
            get { return _dgvPrivious; }
            set { _dgvPrivious = value; }
        }
        public string dgvNext
        {
            get { return _dgvNext; }
            set { _dgvNext = value; }
        }
        public string dgvNextPage
        {
            get { return _dgvNextPage; }
            set { _dgvNextPage = value; }
        }
        public string dgvLast
        {
            get { return _dgvLast; }
            set { _dgvLast = value; }
        }
        public string dgvAppend
        {
            get { return _dgvAppend; }
            set { _dgvAppend = value; }
        }
        public string dgvDelete
        {
            get { return _dgvDelete; }
            set { _dgvDelete = value; }
        }
        public string dgvEdit
        {
            get { return _dgvEdit; }
            set { _dgvEdit = value; }
        }
        public string dgvEndEdit
        {
            get { return _dgvEndEdit; }
            set { _dgvEndEdit = value; }
        }
        public string dgvCancelEdit
        {
            get { return _dgvCancelEdit; }
            set { _dgvCancelEdit = value; }
        }
        /// <summary>
        /// Tab header properties read by the TabHeaderButtonClose, TabHeaderButtonNext and
        /// TabHeaderButtonPrev branches.
        /// </summary>
        public string tabpageTabHeaderButtonClose
        {
            get { return _tabpageTabHeaderButtonClose; }
            set { _tabpageTabHeaderButtonClose = value; }
        }
        public string tabpageTabHeaderButtonNext
        {
            get { return _tabpageTabHeaderButtonNext; }
            set { _tabpageTabHeaderButtonNext = value; }
        }
        public string tabpageTabHeaderButtonPrev
        {
            get { return _tabpageTabHeaderButtonPrev; }
            set { _tabpageTabHeaderButtonPrev = value; }
        }
        /// <summary>
        /// From here on, public property names start with an underscore. Each differs from its
        /// private backing field only in the case of the next letter, so _FilterClauseLike and
        /// _filterClauseLike are separate members. GetLocalizedString reads the public properties.
        /// </summary>
        public string _FilterCriteriaToStringFunctionStartsWith
        {
            get { return _filterCriteriaToStringFunctionStartsWith; }
            set { _filterCriteriaToStringFunctionStartsWith = value; }
        }
        /// <summary>
        /// The six _TextEditMenu properties back the TextEditMenu ids one to one. No other id reads
        /// them.
        /// </summary>
        public string _TextEditMenuCopy
        {
            get { return _textEditMenuCopy; }
            set { _textEditMenuCopy = value; }
        }
        public string _TextEditMenuCut
        {
            get { return _textEditMenuCut; }
            set { _textEditMenuCut = value; }
        }
        public string _TextEditMenuDelete
        {
            get { return _textEditMenuDelete; }
            set { _textEditMenuDelete = value; }
        }
        public string _TextEditMenuPaste
        {
            get { return _textEditMenuPaste; }
            set { _textEditMenuPaste = value; }
        }
        public string _TextEditMenuSelectAll
        {
            get { return _textEditMenuSelectAll; }
            set { _textEditMenuSelectAll = value; }
        }
        public string _TextEditMenuUndo
        {
            get { return _textEditMenuUndo; }
            set { _textEditMenuUndo = value; }
        }
        /// <summary>
        /// Read only by the FilterClauseContains branch.
        /// </summary>
        public string _FilterCriteriaToStringFunctionContains
        {
            get { return _filterCriteriaToStringFunctionContains; }
            set { _filterCriteriaToStringFunctionContains = value; }
        }
        /// <summary>
        /// Each _FilterClause property from here to _FilterClauseNoneOf answers its own
        /// FilterClause id. Most of them also answer a FilterCriteriaToString id further down the
        /// chain.
        /// </summary>
        public string _FilterClauseEndsWith
        {
            get { return _filterClauseEndsWith; }
            set { _filterClauseEndsWith = value; }
        }
        public string _FilterClauseLike
        {
            get { return _filterClauseLike; }
            set { _filterClauseLike = value; }
        }
        public string _FilterClauseNotLike
        {
            get { return _filterClauseNotLike; }
            set { _filterClauseNotLike = value; }
        }
        /// <summary>
        /// Read for FilterClauseEquals and also for FilterCriteriaToStringBinaryOperatorEqual.
        /// </summary>
        public string _FilterClauseEquals
        {
            get { return _filterClauseEquals; }
            set { _filterClauseEquals = value; }
        }
        /// <summary>
        /// Read for FilterClauseDoesNotEqual and also for
        /// FilterCriteriaToStringBinaryOperatorNotEqual.
        /// </summary>
        public string _FilterClauseDoesNotEqual
        {
            get { return _filterClauseDoesNotEqual; }
            set { _filterClauseDoesNotEqual = value; }
        }
        public string _FilterClauseGreater
        {
            get { return _filterClauseGreater; }
            set { _filterClauseGreater = value; }
        }
        public string _FilterClauseGreaterOrEqual
        {
            get { return _filterClauseGreaterOrEqual; }
            set { _filterClauseGreaterOrEqual = value; }
        }
        public string _FilterClauseLess
        {
            get { return _filterClauseLess; }
            set { _filterClauseLess = value; }
        }
        public string _FilterClauseLessOrEqual
        {
            get { return _filterClauseLessOrEqual; }
            set { _filterClauseLessOrEqual = value; }
        }
        public string _FilterClauseBetween
        {
            get { return _filterClauseBetween; }
            set { _filterClauseBetween = value; }
        }
        public string _FilterClauseNotBetween
        {
            get { return _filterClauseNotBetween; }
            set { _filterClauseNotBetween = value; }
        }
        public string _FilterClauseDoesNotContain
        {
            get { return _filterClauseDoesNotContain; }
            set { _filterClauseDoesNotContain = value; }
        }
        /// <summary>
        /// Read for FilterClauseIsNotNull and also for FilterCriteriaToStringIsNotNull.
        /// </summary>
        public string _FilterClauseIsNotNull
        {
            get { return _filterClauseIsNotNull; }
            set { _filterClauseIsNotNull = value; }
        }
        /// <summary>
        /// Read for FilterClauseIsNull and also for FilterCriteriaToStringFunctionIsNull.
        /// </summary>
        public string _FilterClauseIsNull
        {
            get { return _filterClauseIsNull; }
            set { _filterClauseIsNull = value; }
        }
        public string _FilterClauseAnyOf
        {
            get { return _filterClauseAnyOf; }
            set { _filterClauseAnyOf = value; }
        }
        public string _FilterClauseNoneOf
        {
            get { return _filterClauseNoneOf; }
            set { _filterClauseNoneOf = value; }
        }
        public string _FilterCriteriaToStringBinaryOperatorEqual
        {
            get { return _filterCriteriaToStringBinaryOperatorEqual; }
            set { _filterCriteriaToStringBinaryOperatorEqual = value; }
        }
        /// <summary>
        /// Read for both FilterCriteriaToStringGroupOperatorAnd and FilterGroupAnd.
        /// </summary>
        public string _FilterCriteriaToStringGroupOperatorAnd
        {
            get { return _filterCriteriaToStringGroupOperatorAnd; }
            set { _filterCriteriaToStringGroupOperatorAnd = value; }
        }
        /// <summary>
        /// Read for both FilterCriteriaToStringGroupOperatorOr and FilterGroupOr.
        /// </summary>
        public string _FilterCriteriaToStringGroupOperatorOr
        {
            get { return _filterCriteriaToStringGroupOperatorOr; }
            set { _filterCriteriaToStringGroupOperatorOr = value; }
        }
        /// <summary>
        /// Unlike the plain And and Or texts, the negated group texts each answer a single id.
        /// </summary>
        public string _FilterGroupNotAnd
        {
            get { return _filterGroupNotAnd; }
            set { _filterGroupNotAnd = value; }
        }
        public string _FilterGroupNotOr
        {
            get { return _filterGroupNotOr; }
            set { _filterGroupNotOr = value; }
        }
        /// <summary>
        /// The three _FilterMenu properties back the matching FilterMenu ids one to one.
        /// </summary>
        public string _FilterMenuClearAll
        {
            get { return _filterMenuClearAll; }
            set { _filterMenuClearAll = value; }
        }
        public string _FilterMenuConditionAdd
        {
            get { return _filterMenuConditionAdd; }
            set { _filterMenuConditionAdd = value; }
        }
        public string _FilterMenuGroupAdd
        {
            get { return _filterMenuGroupAdd; }
            set { _filterMenuGroupAdd = value; }
        }
        /// <summary>
        /// Read only by the FilterEmptyEnter branch, which is the last non-tooltip id in the chain.
        /// </summary>
        public string _FilterEmptyEnter
        {
            get { return _filterEmptyEnter; }
            set { _filterEmptyEnter = value; }
        }
        /// <summary>
        /// The five _FilterToolTip properties are the last ids checked before the chain falls
        /// through to the base Localizer.
        /// </summary>
        public string _FilterToolTipKeysAdd
        {
            get { return _filterToolTipKeysAdd; }
            set { _filterToolTipKeysAdd = value; }
        }
        public string _FilterToolTipKeysRemove
        {
            get { return _filterToolTipKeysRemove; }
            set { _filterToolTipKeysRemove = value; }
        }
        public string _FilterToolTipNodeAction
        {
            get { return _filterToolTipNodeAction; }
            set { _filterToolTipNodeAction = value; }
        }
        public string _FilterToolTipNodeAdd
        {
            get { return _filterToolTipNodeAdd; }
            set { _filterToolTipNodeAdd = value; }
        }
        public string _FilterToolTipNodeRemove
        {
            get { return _filterToolTipNodeRemove; }
            set { _filterToolTipNodeRemove = value; }
        }
        /// <summary>
        /// Takes all 65 texts positionally, in the same order as the fields are declared. Every
        /// parameter is a string, so swapping two arguments still compiles and only puts text under
        /// the wrong id. Naming the arguments at the call site keeps them matched. No argument is
        /// checked for null or empty.
        /// </summary>
        public clsVietHoaControl(string messabort,string messcancel,string messignore,string messno,string messok,string messretry,string messyes,
            string pcut,string pcopy,string ppaste,string pdelete,string pload,string psave,
            string dgvfirst,string dgvpriviouspage,string dgvprivious,string dgvnext,string dgvnextpage,string dgvlast,string dgvappend,string dgvdelete,string dgvedit,string dgvendedit,string dgvcanceledit,
            string tabHeaderButtonClose,string tabHeaderButtonNext,string tabHeaderButtonPrev,
            string filterCriteriaToStringFunctionStartsWith,string textEditMenuCopy,string textEditMenuCut,string textEditMenuDelete,string textEditMenuPaste,string textEditMenuSelectAll,string textEditMenuUndo,
            string filterCriteriaToStringFunctionContains,
            string filterClauseEndsWith,string filterClauseLike,string filterClauseNotLike,string filterClauseEquals,string filterClauseDoesNotEqual,string filterClauseGreater,string filterClauseGreaterOrEqual,
            string filterClauseLess,string filterClauseLessOrEqual,string filterClauseBetween,string filterClauseNotBetween,string filterClauseDoesNotContain,string filterClauseIsNotNull,string filterClauseIsNull,string filterClauseAnyOf,string filterClauseNoneOf,
            string filterCriteriaToStringBinaryOperatorEqual,string filterCriteriaToStringGroupOperatorAnd,string filterCriteriaToStringGroupOperatorOr,
            string filterGroupNotAnd,string filterGroupNotOr,
            string filterMenuClearAll,string filterMenuConditionAdd,string filterMenuGroupAdd,
            string filterEmptyEnter,
            string filterToolTipKeysAdd,string filterToolTipKeysRemove,string filterToolTipNodeAction,string filterToolTipNodeAdd,string filterToolTipNodeRemove)
        {
            // Assignments go through the properties rather than the fields. With the current plain
            // setters that is the same as writing the fields directly, and any logic placed in a
            // setter would also run during construction.
            this.MessageBoxAbort = messabort;
            this.MessageBoxCancel = messcancel;
            this.MessageBoxIgnore = messignore;
            this.MessageBoxNo = messno;
            this.MessageBoxOk = messok;
            this.MessageBoxRetry = messretry;
            this.MessageBoxYes = messyes;
            // The picture edit texts come from arguments 8 to 13.
            this.PictutreCut = pcut;
            this.PictutreCopy = pcopy;
            this.PictutrePaste = ppaste;
            this.PictutreDelete = pdelete;
            this.PictutreLoad = pload;
            this.PictutreSave = psave;
            // The navigator hints come from arguments 14 to 24, in first, previous page, previous,
            // next, next page, last, append, delete, edit, end edit, cancel edit order.
            this.dgvFirst = dgvfirst;
            this.dgvPriviousPage = dgvpriviouspage;
            this.dgvPrivious = dgvprivious;
            this.dgvNext = dgvnext;
            this.dgvNextPage = dgvnextpage;
            this.dgvLast = dgvlast;
            this.dgvAppend = dgvappend;
            this.dgvDelete = dgvdelete;
            this.dgvEdit = dgvedit;
            this.dgvEndEdit = dgvendedit;
            this.dgvCancelEdit = dgvcanceledit;
            // Parameter names here drop the tabpage prefix that the properties carry.
            this.tabpageTabHeaderButtonClose = tabHeaderButtonClose;
            this.tabpageTabHeaderButtonNext = tabHeaderButtonNext;
            this.tabpageTabHeaderButtonPrev = tabHeaderButtonPrev;
            // The left side is the public property, not the lower-case field
            // _filterCriteriaToStringFunctionStartsWith. The two differ only by letter case, which
            // C# treats as distinct names.
            this._FilterCriteriaToStringFunctionStartsWith = filterCriteriaToStringFunctionStartsWith;
            // The text-edit menu texts come from arguments 29 to 34, in copy, cut, delete, paste,
            // select all, undo order.
            this._TextEditMenuCopy = textEditMenuCopy;
            this._TextEditMenuCut = textEditMenuCut;
            this._TextEditMenuDelete = textEditMenuDelete;
            this._TextEditMenuPaste = textEditMenuPaste;
            this._TextEditMenuSelectAll = textEditMenuSelectAll;
            this._TextEditMenuUndo = textEditMenuUndo;
            this._FilterCriteriaToStringFunctionContains = filterCriteriaToStringFunctionContains;
            // The clause texts assigned from here to _FilterClauseNoneOf also serve the
            // FilterCriteriaToString operator ids in GetLocalizedString.
            this._FilterClauseEndsWith = filterClauseEndsWith;
            this._FilterClauseLike = filterClauseLike;
            this._FilterClauseNotLike = filterClauseNotLike;
            this._FilterClauseEquals = filterClauseEquals;
            this._FilterClauseDoesNotEqual = filterClauseDoesNotEqual;
            this._FilterClauseGreater = filterClauseGreater;
            this._FilterClauseGreaterOrEqual = filterClauseGreaterOrEqual;
            this._FilterClauseLess = filterClauseLess;
            this._FilterClauseLessOrEqual = filterClauseLessOrEqual;
            this._FilterClauseBetween = filterClauseBetween;
            this._FilterClauseNotBetween = filterClauseNotBetween;
            this._FilterClauseDoesNotContain = filterClauseDoesNotContain;
            this._FilterClauseIsNotNull = filterClauseIsNotNull;
            this._FilterClauseIsNull = filterClauseIsNull;
            this._FilterClauseAnyOf = filterClauseAnyOf;
            this._FilterClauseNoneOf = filterClauseNoneOf;
            this._FilterCriteriaToStringBinaryOperatorEqual = filterCriteriaToStringBinaryOperatorEqual;
            // These two values are returned for both the criteria-string ids and the FilterGroup
            // ids.
            this._FilterCriteriaToStringGroupOperatorAnd = filterCriteriaToStringGroupOperatorAnd;
            this._FilterCriteriaToStringGroupOperatorOr = filterCriteriaToStringGroupOperatorOr;
            // The negated group texts come from arguments 55 and 56.
            this._FilterGroupNotAnd = filterGroupNotAnd;
            this._FilterGroupNotOr = filterGroupNotOr;
            // The filter menu texts come from arguments 57 to 59.
            this._FilterMenuClearAll = filterMenuClearAll;
            this._FilterMenuConditionAdd = filterMenuConditionAdd;
            this._FilterMenuGroupAdd = filterMenuGroupAdd;
            this._FilterEmptyEnter = filterEmptyEnter;
            // The tooltip texts come from the last five arguments, 61 to 65.
            this._FilterToolTipKeysAdd = filterToolTipKeysAdd;
            this._FilterToolTipKeysRemove = filterToolTipKeysRemove;
            this._FilterToolTipNodeAction = filterToolTipNodeAction;
            this._FilterToolTipNodeAdd = filterToolTipNodeAdd;
            // Last of the 65 assignments. After it, every property holds exactly the argument
            // passed, including any null.
            this._FilterToolTipNodeRemove =filterToolTipNodeRemove;
        }
        #region -"VietHoaControlText_GetLocalizedString" -
        /// <summary>
        /// Answers a text lookup by comparing id against each listed StringId in turn and returning
        /// the first matching property's current value. Because the properties are read on each
        /// call, changing one at run time changes every later lookup for its ids. An id that
        /// matches nothing is passed to base.GetLocalizedString, so unlisted controls keep the
        /// library's text.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            // The chain has no duplicate ids, so only the matching branch matters and not its
            // position. For example, id = FilterCriteriaToStringBinaryOperatorLess skips more than
            // fifty comparisons and returns _FilterClauseLess, the same text FilterClauseLess
            // gets. NavigatorPreviousPageButtonHint returns dgvPriviousPage. To localize a new id,
            // add a field, a property, a constructor parameter, an assignment and a branch here;
            // without a branch, its text comes from the base class.
            if (id == StringId.XtraMessageBoxAbortButtonText) return MessageBoxAbort;
            else if (id == StringId.XtraMessageBoxCancelButtonText) return MessageBoxCancel;
            else if (id == StringId.XtraMessageBoxIgnoreButtonText) return MessageBoxIgnore;
            else if (id == StringId.XtraMessageBoxNoButtonText) return MessageBoxNo;
            else if (id == StringId.XtraMessageBoxOkButtonText) return MessageBoxOk;
            else if (id == StringId.XtraMessageBoxRetryButtonText) return MessageBoxRetry;
            else if (id == StringId.XtraMessageBoxYesButtonText) return MessageBoxYes;
            else if (id == StringId.PictureEditMenuCut) return PictutreCut;
            else if (id == StringId.PictureEditMenuCopy) return PictutreCopy;
            else if (id == StringId.PictureEditMenuPaste) return PictutrePaste;
            else if (id == StringId.PictureEditMenuDelete) return PictutreDelete;
            else if (id == StringId.PictureEditMenuLoad) return PictutreLoad;
            else if (id == StringId.PictureEditMenuSave ) return PictutreSave;
            else if (id == StringId.NavigatorFirstButtonHint ) return dgvFirst;
            else if (id == StringId.NavigatorPreviousPageButtonHint ) return dgvPriviousPage;
            else if (id == StringId.NavigatorPreviousButtonHint ) return dgvPrivious;
            else if (id == StringId.NavigatorNextButtonHint ) return dgvNext;
            else if (id == StringId.NavigatorNextPageButtonHint ) return dgvNextPage;
            else if (id == StringId.NavigatorLastButtonHint ) return dgvLast;
            else if (id == StringId.NavigatorAppendButtonHint ) return dgvAppend;
            else if (id == StringId.NavigatorRemoveButtonHint ) return dgvDelete;
            else if (id == StringId.NavigatorEditButtonHint ) return dgvEdit;
            else if (id == StringId.NavigatorEndEditButtonHint ) return dgvEndEdit;
            else if (id == StringId.NavigatorCancelEditButtonHint ) return dgvCancelEdit;
            else if (id == StringId.TabHeaderButtonClose ) return tabpageTabHeaderButtonClose;
            else if (id == StringId.TabHeaderButtonNext ) return tabpageTabHeaderButtonNext;
            else if (id == StringId.TabHeaderButtonPrev ) return tabpageTabHeaderButtonPrev;
            else if (id == StringId.TextEditMenuCopy) return _TextEditMenuCopy;
            else if (id == StringId.TextEditMenuCut) return _TextEditMenuCut;
            else if (id == StringId.TextEditMenuDelete) return _TextEditMenuDelete;
            else if (id == StringId.TextEditMenuPaste) return _TextEditMenuPaste;
            else if (id == StringId.TextEditMenuSelectAll) return _TextEditMenuSelectAll;
            else if (id == StringId.TextEditMenuUndo) return _TextEditMenuUndo;
            else if (id == StringId.FilterClauseBeginsWith) return _FilterCriteriaToStringFunctionStartsWith;
            else if (id == StringId.FilterClauseContains ) return _FilterCriteriaToStringFunctionContains;
            else if (id == StringId.FilterClauseEndsWith) return _FilterClauseEndsWith;
            else if (id == StringId.FilterClauseLike) return _FilterClauseLike;
            else if (id == StringId.FilterClauseNotLike) return _FilterClauseNotLike;
            else if (id == StringId.FilterClauseEquals) return _FilterClauseEquals;
            else if (id == StringId.FilterClauseDoesNotEqual) return _FilterClauseDoesNotEqual;
            else if (id == StringId.FilterClauseGreater) return _FilterClauseGreater;
            else if (id == StringId.FilterClauseGreaterOrEqual) return _FilterClauseGreaterOrEqual;
            else if (id == StringId.FilterClauseLess) return _FilterClauseLess;
            else if (id == StringId.FilterClauseLessOrEqual) return _FilterClauseLessOrEqual;
            else if (id == StringId.FilterClauseBetween) return _FilterClauseBetween;
            else if (id == StringId.FilterClauseNotBetween) return _FilterClauseNotBetween;
            else if (id == StringId.FilterClauseDoesNotContain) return _FilterClauseDoesNotContain;
            else if (id == StringId.FilterClauseIsNotNull) return _FilterClauseIsNotNull;
            else if (id == StringId.FilterClauseIsNull) return _FilterClauseIsNull;
            else if (id == StringId.FilterClauseAnyOf) return _FilterClauseAnyOf;
            else if (id == StringId.FilterClauseNoneOf) return _FilterClauseNoneOf;
            else if (id == StringId.FilterCriteriaToStringBinaryOperatorEqual ) return _FilterClauseEquals;       
            else if (id == StringId.FilterCriteriaToStringBinaryOperatorGreater ) return _FilterClauseGreater;
            else if (id == StringId.FilterCriteriaToStringBinaryOperatorGreaterOrEqual ) return _FilterClauseGreaterOrEqual;
            else if (id == StringId.FilterCriteriaToStringBinaryOperatorLess ) return  _FilterClauseLess;
            else if (id == StringId.FilterCriteriaToStringBinaryOperatorLessOrEqual ) return _FilterClauseLessOrEqual;
            else if (id == StringId.FilterCriteriaToStringBinaryOperatorLike ) return _FilterClauseLike;
            else if (id == StringId.FilterCriteriaToStringBinaryOperatorNotEqual ) return _FilterClauseDoesNotEqual;
            else if (id == StringId.FilterCriteriaToStringFunctionIsNull ) return _FilterClauseIsNull;
            else if (id == StringId.FilterCriteriaToStringIsNotNull ) return _FilterClauseIsNotNull;
            else if (id == StringId.FilterCriteriaToStringNotLike ) return _FilterClauseNotLike;
            else if (id == StringId.FilterCriteriaToStringGroupOperatorAnd ) return _FilterCriteriaToStringGroupOperatorAnd;
            else if (id == StringId.FilterCriteriaToStringGroupOperatorOr ) return _FilterCriteriaToStringGroupOperatorOr;
            else if (id == StringId.FilterGroupAnd) return _FilterCriteriaToStringGroupOperatorAnd;
            else if (id == StringId.FilterGroupOr) return _FilterCriteriaToStringGroupOperatorOr;
            else if (id == StringId.FilterGroupNotAnd) return _FilterGroupNotAnd;
            else if (id == StringId.FilterGroupNotOr) return _FilterGroupNotOr;
            else if (id == StringId.FilterMenuClearAll) return _FilterMenuClearAll;
            else if (id == StringId.FilterMenuConditionAdd) return _FilterMenuConditionAdd;
            else if (id == StringId.FilterMenuGroupAdd) return _FilterMenuGroupAdd;
            else if (id == StringId.FilterEmptyEnter) return _FilterEmptyEnter;
            else if (id == StringId.FilterToolTipKeysAdd) return _FilterToolTipKeysAdd;
            else if (id == StringId.FilterToolTipKeysRemove) return _FilterToolTipKeysRemove;
            else if (id == StringId.FilterToolTipNodeAction) return _FilterToolTipNodeAction;
            else if (id == StringId.FilterToolTipNodeAdd) return _FilterToolTipNodeAdd;
            else if (id == StringId.FilterToolTipNodeRemove) return _FilterToolTipNodeRemove;
            else return base.GetLocalizedString(id);
        }
        #endregion
    }
}

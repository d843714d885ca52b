// ZENTAVIOUserSelector: client side of the user picker controls. A selector completes what is typed
// in its text box from the users service (cfg.servicePath/cfg.serviceMethod, a script service taking
// prefixText and count and answering [{FullName, UserId}]) or from a list the page supplied
// (setDataSource). Picking an entry writes UserId into the hidden value field and FullName into the
// text box and the hidden text field; typing again clears the picked id.
var ZENTAVIOUserSelector = {
    selectors: {},

    addSelector: function (id, cfg) {
        var sel = new ZENTAVIOUserSelector.Selector(id, cfg);
        ZENTAVIOUserSelector.selectors[id] = sel;
        return sel;
    },

    Selector: function (id, cfg) {
        var $ = window.jQuery;
        var self = this;
        var box = $('#' + cfg.textBoxId);
        var valueField = $('#' + cfg.valueFieldId);
        var textField = $('#' + cfg.textFieldId);
        var list = $('<ul></ul>').addClass(cfg.completionListCssClass).hide();
        var items = [];
        var highlighted = -1;
        var request = 0;
        var postBack = null;
        var dataSource = null;
        var error = null;

        list.css({ position: 'absolute', zIndex: 10000 });
        box.after(list);

        this.id = id;
        this.config = cfg;

        this.setPostBackHandler = function (fn) { postBack = fn; };

        this.setDataSource = function (users) { dataSource = users || []; };

        this.showError = function (message, details) {
            if (error === null) {
                error = $('<span class="autocomplete_error"></span>').css('color', 'red');
                list.after(error);
            }
            error.text(message).attr('title', details || '');
        };

        function watermark() {
            if (box.val() === '' && cfg.watermarkText) {
                box.val(cfg.watermarkText);
                box.addClass(cfg.watermarkCssClass);
            }
        }

        function unwatermark() {
            if (box.hasClass(cfg.watermarkCssClass)) {
                box.val('');
                box.removeClass(cfg.watermarkCssClass);
            }
        }

        function hideList() {
            list.hide().empty();
            items = [];
            highlighted = -1;
        }

        function highlight(index) {
            var li = list.children('li');
            li.removeClass(cfg.highlightedItemCssClass).addClass(cfg.completionListItemsCssClass);
            highlighted = index;
            if (index >= 0)
                li.eq(index).removeClass(cfg.completionListItemsCssClass).addClass(cfg.highlightedItemCssClass);
        }

        function pick(index) {
            var user = items[index];
            hideList();
            if (!user)
                return;
            box.removeClass(cfg.watermarkCssClass);
            box.val(user.FullName);
            textField.val(user.FullName);
            valueField.val(user.UserId);
            if (postBack)
                postBack();
        }

        function showItems(users) {
            list.empty();
            items = users.slice(0, cfg.completionSetCount);
            highlighted = -1;
            if (items.length === 0) {
                list.append($('<li></li>').addClass(cfg.completionListItemsCssClass).text(cfg.notFoundText));
            }
            $.each(items, function (i, user) {
                $('<li></li>').addClass(cfg.completionListItemsCssClass).text(user.FullName)
                    .on('mouseover', function () { highlight(i); })
                    .on('mousedown', function (e) { e.preventDefault(); pick(i); })
                    .appendTo(list);
            });
            list.show();
        }

        function search(prefix) {
            if (dataSource !== null) {
                var lower = prefix.toLowerCase();
                showItems($.grep(dataSource, function (u) {
                    return (u.FullName || '').toLowerCase().indexOf(lower) === 0;
                }));
                return;
            }
            var nr = ++request;
            list.empty().append($('<li></li>').addClass(cfg.completionListItemsCssClass).text(cfg.searchingText)).show();
            $.ajax({
                type: 'POST',
                url: cfg.servicePath + '/' + cfg.serviceMethod,
                contentType: 'application/json; charset=utf-8',
                dataType: 'json',
                data: JSON.stringify({ prefixText: prefix, count: cfg.completionSetCount })
            }).done(function (res) {
                if (nr === request)
                    showItems(res && res.d !== undefined ? res.d : res);
            }).fail(function (xhr) {
                if (nr === request) {
                    hideList();
                    self.showError('Calling ' + cfg.servicePath + ' ' + xhr.status + ' ' + xhr.statusText, xhr.responseText);
                }
            });
        }

        box.on('focus', unwatermark);
        box.on('blur', function () { hideList(); watermark(); });
        box.on('keydown', function (e) {
            if (items.length === 0)
                return;
            if (e.which === 40) { highlight(Math.min(highlighted + 1, items.length - 1)); e.preventDefault(); }
            else if (e.which === 38) { highlight(Math.max(highlighted - 1, 0)); e.preventDefault(); }
            else if (e.which === 13 && highlighted >= 0) { pick(highlighted); e.preventDefault(); }
            else if (e.which === 27) { hideList(); }
        });
        box.on('input', function () {
            // A typed name is no selection until it is picked from the list.
            valueField.val('');
            textField.val('');
            var prefix = box.val();
            if (prefix.length < cfg.minimumPrefixLength) {
                hideList();
                return;
            }
            search(prefix);
        });

        watermark();
    }
};

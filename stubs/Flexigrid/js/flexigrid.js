/*
 * Stand-in for the Flexigrid jQuery plugin (revised version) that WXFlexigridLove embeds as
 * WXFlexigrid.Resources.jQuery.Flexigrid.js.flexigrid.js. The plugin itself is served by no package
 * registry here; this small replacement does what the options written by WXFlexigridLove.Render ask:
 * title, toolbar, columns, ajax loading of {page, total, rows: [{id, cell}]}, pager, rows per page,
 * sorting, search, checkboxes kept in hid_checkids_<flexigridid>, the operation column and the Excel export.
 * Resizing, moving and toggling columns are left out.
 */

/** Default cell content: the value unchanged. */
function rowFunProcess(value, id, column) {
    return value;
}

/** The Excel button: asks url for the whole table as an .xls download (flexiexcel=excel). */
function flexiexcel(name, grid) {
    var p = grid.p;
    var data = p.params.concat([
        { name: 'sortname', value: p.sortname }, { name: 'sortorder', value: p.sortorder },
        { name: 'qtype', value: p.qtype }, { name: 'query', value: p.query },
        { name: 'flexiexcel', value: 'excel' }]);
    window.location.href = p.url + (p.url.indexOf('?') < 0 ? '?' : '&') + $.param(data);
}

(function ($) {
    $.fn.flexigrid = function (options) {
        return this.each(function () {
            var p = $.extend({
                url: '', method: 'POST', dataType: 'json', params: [], colModel: [], buttons: [], searchitems: [],
                usepager: true, useRp: true, rp: 15, rpOptions: [10, 15, 20, 30, 50], page: 1, total: 0,
                title: false, autoload: true, striped: true, nowrap: true, height: 200, width: 'auto',
                query: '', qtype: '', sortname: '', sortorder: 'asc', onChangeSort: true,
                checkbox: false, isSaveChecked: false, rowIdName: '', isShowOperFunHeader: '', isShowOperFunButtonList: [],
                hideOnSubmit: true, blockOpacity: 0.5, findtext: '查询：', errormsg: '连接错误!',
                procmsg: '正在处理,请稍候 ...', nomsg: '对不起,没有数据存在!',
                pagestat: '显示第 {from} 条到 {to} 条,共{total} 条数据', pagetext: '当前', outof: '共'
            }, options);
            var t = this, rows = [], checked = [];
            var hidden = $('#hid_checkids_' + p.flexigridid);
            var g = $('<div class="flexigrid"></div>').insertBefore(t)[0];
            g.p = p;
            if (p.width != 'auto') $(g).width(parseInt(p.width, 10));
            if (!p.nowrap) $(g).addClass('wrap');

            function fn(name) {
                return typeof name == 'function' ? name : window[name];
            }
            function visible(col) {
                return !(col.hide === true || col.primarykey == 'true');
            }
            function pageCount() {
                return Math.max(1, Math.ceil(p.total / p.rp));
            }
            function status(text) {
                $('.pPageStat', g).html(text);
            }
            function saveChecked() {
                hidden.val(checked.join(','));
            }
            function button(cls, text, click) {
                return $('<div class="pButton ' + cls + '"><span>' + text + '</span></div>').click(click);
            }

            if (p.title !== false) {
                $('<div class="mDiv"><div class="ftitle"></div></div>').appendTo(g).find('.ftitle').text(p.title);
            }

            if (p.buttons.length) {
                var tDiv2 = $('<div class="tDiv2"></div>').appendTo($('<div class="tDiv"></div>').appendTo(g));
                $.each(p.buttons, function (i, btn) {
                    if (btn.separator) {
                        tDiv2.append('<div class="btnseparator"></div>');
                        return;
                    }
                    var span = $('<span></span>').addClass(btn.bclass).text(btn.name);
                    $('<div class="fbutton"><div></div></div>').appendTo(tDiv2).children().append(span).end()
                        .click(function () { if (fn(btn.onpress)) fn(btn.onpress)(btn.name, g); });
                });
            }

            var head = $('<tr></tr>').appendTo($('<thead></thead>').appendTo(
                $('<table cellpadding="0" cellspacing="0"></table>').appendTo(
                    $('<div class="hDivBox"></div>').appendTo($('<div class="hDiv"></div>').appendTo(g)))));
            if (p.checkbox) {
                $('<th class="chk"><div><input type="checkbox" class="chkAll" /></div></th>').appendTo(head)
                    .find('input').click(function () {
                        $('tbody input.chkRow', t).prop('checked', this.checked).each(function () { mark(this); });
                    });
            }
            $.each(p.colModel, function (i, col) {
                var th = $('<th></th>').attr('abbr', col.name).attr('align', col.align).appendTo(head);
                $('<div></div>').text(col.display).css({ width: col.width + 'px', textAlign: col.align }).appendTo(th);
                if (!visible(col)) th.hide();
                if (col.sortable == 'true') th.addClass('sortable').click(function () { sortBy(col.name); });
            });
            if ($.trim(p.isShowOperFunHeader) != '') {
                $('<th class="oper"><div></div></th>').appendTo(head).children().text(p.isShowOperFunHeader);
            }

            $(t).empty().attr({ cellpadding: 0, cellspacing: 0 }).append('<tbody></tbody>')
                .appendTo($('<div class="bDiv"></div>').height(p.height).appendTo(g));

            var pDiv2 = $('<div class="pDiv2"></div>').appendTo($('<div class="pDiv"></div>').appendTo(g));
            if (p.usepager) {
                if (p.useRp) {
                    var rpSelect = $('<select name="rp"></select>').change(function () {
                        p.rp = +this.value;
                        p.page = 1;
                        populate();
                    });
                    $.each(p.rpOptions, function (i, n) {
                        $('<option></option>').val(n).text(n).prop('selected', n == p.rp).appendTo(rpSelect);
                    });
                    $('<div class="pGroup"></div>').append(rpSelect).appendTo(pDiv2);
                }
                $('<div class="pGroup"></div>').appendTo(pDiv2)
                    .append(button('pFirst', '&laquo;', function () { changePage(1); }))
                    .append(button('pPrev', '&lsaquo;', function () { changePage(p.page - 1); }));
                $('<div class="pGroup"><span class="pcontrol">' + p.pagetext + ' <input type="text" size="4" value="1" /> '
                    + p.outof + ' <span>1</span></span></div>').appendTo(pDiv2).find('input').keydown(function (e) {
                        if (e.keyCode == 13) {
                            e.preventDefault();
                            changePage(parseInt(this.value, 10) || 1);
                        }
                    });
                $('<div class="pGroup"></div>').appendTo(pDiv2)
                    .append(button('pNext', '&rsaquo;', function () { changePage(p.page + 1); }))
                    .append(button('pLast', '&raquo;', function () { changePage(pageCount()); }))
                    .append(button('pReload', '&#8635;', function () { populate(); }));
            }
            pDiv2.append('<div class="pGroup"><span class="pPageStat"></span></div>');

            if (p.searchitems.length) {
                var sDiv = $('<div class="sDiv"><span class="findtext"></span> <select name="qtype"></select> '
                    + '<input type="text" name="q" class="qsbox" /> </div>').appendTo(g);
                sDiv.find('.findtext').text(p.findtext);
                $.each(p.searchitems, function (i, item) {
                    $('<option></option>').val(item.name).text(item.display).prop('selected', item.isdefault === true)
                        .appendTo(sDiv.find('select'));
                });
                sDiv.find('input').keydown(function (e) {
                    if (e.keyCode == 13) {
                        e.preventDefault();
                        search();
                    }
                });
                sDiv.append(button('pSearch', '&#8981;', search));
            }

            function search() {
                p.qtype = $('.sDiv select', g).val();
                p.query = $('.sDiv .qsbox', g).val();
                p.page = 1;
                populate();
            }

            function changePage(n) {
                if (n < 1 || n > pageCount()) return;
                p.page = n;
                populate();
            }

            function sortBy(name) {
                if (p.sortname == name) {
                    p.sortorder = p.sortorder == 'asc' ? 'desc' : 'asc';
                }
                p.sortname = name;
                markSorted();
                if (!p.onChangeSort) {
                    populate();
                    return;
                }
                var sign = p.sortorder == 'asc' ? 1 : -1;
                rows.sort(function (a, b) {
                    var x = a.cell[name], y = b.cell[name];
                    if (!isNaN(parseFloat(x)) && !isNaN(parseFloat(y))) {
                        x = parseFloat(x);
                        y = parseFloat(y);
                    }
                    return sign * (x < y ? -1 : x > y ? 1 : 0);
                });
                addRows();
            }

            function markSorted() {
                $('th', head).removeClass('sorted').children('div').removeClass('sasc sdesc');
                $('th[abbr="' + p.sortname + '"]', head).addClass('sorted').children('div').addClass('s' + p.sortorder);
            }

            function mark(box) {
                var i = $.inArray(box.value, checked);
                if (box.checked && i < 0) checked.push(box.value);
                if (!box.checked && i >= 0) checked.splice(i, 1);
                saveChecked();
            }

            function addRows() {
                var tbody = $('tbody', t).empty();
                $.each(rows, function (r, row) {
                    var id = row.id != null ? row.id : row.cell[p.rowIdName];
                    var tr = $('<tr></tr>').attr('id', 'row' + id).appendTo(tbody);
                    if (p.striped && r % 2) tr.addClass('erow');
                    if (p.checkbox) {
                        $('<td class="chk"><div><input type="checkbox" class="chkRow" /></div></td>').appendTo(tr)
                            .find('input').val(String(id)).prop('checked', $.inArray(String(id), checked) >= 0)
                            .click(function () { mark(this); });
                    }
                    $.each(p.colModel, function (c, col) {
                        var value = row.cell[col.name];
                        if (col.customvalue && fn(col.customvalue)) value = fn(col.customvalue)(value, id);
                        if (fn(col.funprocess)) value = fn(col.funprocess)(value, id, col);
                        var td = $('<td></td>').attr('align', col.align).appendTo(tr);
                        $('<div></div>').css({ width: col.width + 'px', textAlign: col.align })
                            .html(value == null ? '' : String(value)).appendTo(td);
                        if (!visible(col)) td.hide();
                    });
                    if ($.trim(p.isShowOperFunHeader) != '') {
                        var div = $('<div></div>').appendTo($('<td class="oper"></td>').appendTo(tr));
                        $.each(p.isShowOperFunButtonList, function (b, item) {
                            $('<a href="javascript:void(0)"></a>').addClass(item.tclass).text(item.ttext).appendTo(div)
                                .click(function () { if (fn(item.datafield)) fn(item.datafield)(id); });
                        });
                    }
                });
                $('input.chkAll', head).prop('checked', false);
            }

            function populate() {
                status(p.procmsg);
                $('.pReload', g).addClass('loading');
                if (p.hideOnSubmit) $('.bDiv', g).css('opacity', p.blockOpacity);
                var data = [
                    { name: 'page', value: p.page }, { name: 'rp', value: p.rp },
                    { name: 'sortname', value: p.sortname }, { name: 'sortorder', value: p.sortorder },
                    { name: 'query', value: p.query }, { name: 'qtype', value: p.qtype }].concat(p.params);
                $.ajax({
                    type: p.method, url: p.url, data: data, dataType: p.dataType,
                    success: function (json) {
                        p.total = +json.total;
                        p.page = +json.page;
                        rows = json.rows || [];
                        if (!p.isSaveChecked) {
                            checked = [];
                            saveChecked();
                        }
                        addRows();
                        $('.pcontrol input', g).val(p.page);
                        $('.pcontrol span', g).text(pageCount());
                        var from = (p.page - 1) * p.rp + 1;
                        status(rows.length ? p.pagestat.replace('{from}', from)
                            .replace('{to}', from + rows.length - 1).replace('{total}', p.total) : p.nomsg);
                    },
                    error: function () {
                        status(p.errormsg);
                    },
                    complete: function () {
                        $('.pReload', g).removeClass('loading');
                        $('.bDiv', g).css('opacity', 1);
                    }
                });
            }

            markSorted();
            if (p.isSaveChecked && hidden.val()) checked = hidden.val().split(',');
            if (p.autoload) populate();
        });
    };
})(jQuery);

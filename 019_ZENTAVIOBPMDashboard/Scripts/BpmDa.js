// Client script of the BPM mini dashboard: the hover popup of each row, row highlight and click.
var BpmDa = BpmDa || {};

BpmDa.Dashboard = function () { };
BpmDa.Dashboard.prototype = {
    // Shows the element infoId below the element btnId while the pointer is over btnId; leftAlign
    // opens it towards the left.
    registerPopup: function (btnId, infoId, leftAlign) {
        var btn = document.getElementById(btnId), info = document.getElementById(infoId);
        if (!btn || !info) return;
        btn.style.position = 'relative';
        info.style.top = '100%';
        if (leftAlign) info.style.right = '0'; else info.style.left = '0';
        btn.onmouseenter = function () { info.style.display = 'block'; };
        btn.onmouseleave = function () { info.style.display = 'none'; };
    },
    rowClick: function (el, url) {
        if (url) window.open(url, '_blank');
    },
    rowHighlight: function (el) {
        if (!/(^|\s)hover(\s|$)/.test(el.className)) el.className += ' hover';
    },
    rowDeHighlight: function (el) {
        el.className = el.className.replace(/(^|\s)hover(\s|$)/g, ' ').trim();
    },
    showFullScreen: function (url) {
        window.open(url, '_blank', 'fullscreen=yes');
    }
};

BpmDa.current = new BpmDa.Dashboard();

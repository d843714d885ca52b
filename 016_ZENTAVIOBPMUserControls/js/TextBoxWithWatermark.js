// TextBoxWithWatermark: shows cfg.watermarkText (styled by cfg.watermarkCssClass) in an empty text
// box while it has no focus. The server treats a value equal to the watermark as empty.
var TextBoxWithWatermark = {
    instantiate: function (cfg) {
        var $ = window.jQuery;
        var box = $('#' + cfg.textBoxId);
        if (!box.length || !cfg.watermarkText)
            return;

        function show() {
            if (box.val() === '' || box.val() === cfg.watermarkText) {
                box.val(cfg.watermarkText);
                box.addClass(cfg.watermarkCssClass);
            }
        }

        function hide() {
            if (box.hasClass(cfg.watermarkCssClass)) {
                box.val('');
                box.removeClass(cfg.watermarkCssClass);
            }
        }

        // Instantiated again after a partial postback: drop the old handlers first.
        box.off('.watermark');
        box.on('focus.watermark', hide);
        box.on('blur.watermark', show);
        show();
    }
};

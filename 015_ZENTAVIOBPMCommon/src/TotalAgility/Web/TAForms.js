// TAForms: client side of BaseMasterPage. init({errorPage, timeoutMinutes}) starts a timer for the
// session's lifetime; when it runs out the page posts back through CallServer (registered by the
// master page), which the server reports as a session timeout. Without CallServer the browser
// goes to the error page directly.
var TAForms = {
    current: {
        errorPage: null,
        timeoutMinutes: 0,
        timer: null,

        init: function (cfg) {
            var self = this;
            this.errorPage = cfg.errorPage;
            this.timeoutMinutes = cfg.timeoutMinutes;
            if (this.timer !== null)
                clearTimeout(this.timer);
            if (this.timeoutMinutes > 0)
                this.timer = setTimeout(function () { self.timeout(); }, this.timeoutMinutes * 60000);
        },

        timeout: function () {
            this.timer = null;
            if (typeof CallServer === 'function')
                CallServer('', '');
            else if (this.errorPage)
                window.location.href = this.errorPage;
        }
    }
};

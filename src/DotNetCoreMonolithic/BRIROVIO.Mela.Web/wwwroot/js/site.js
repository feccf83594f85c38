// Functions that the site's views call.

function ShowDynamicSwalAlert(title, msg) {
    swal(title, msg);
}

// TempData is removed on the server once a page has read it, so nothing is left to clear here.
function clearTempData() {
}

function backForm(controller, action) {
    window.location.href = '/' + controller + '/' + action;
}

// Loads the chosen file as an image; a file that is not one is cleared, with a message beside it.
function checkImageDimensions(input) {
    var error = $(input).closest('.form-group').find('.control-error');
    error.text('');
    if (!input.files || input.files.length === 0) {
        return;
    }
    var url = URL.createObjectURL(input.files[0]);
    var img = new Image();
    img.onload = function () {
        URL.revokeObjectURL(url);
    };
    img.onerror = function () {
        URL.revokeObjectURL(url);
        input.value = '';
        error.text('Please choose an image file.');
    };
    img.src = url;
}

// Upcoming fairs: each js-countdown-N block counts down to the registration end in its hdnEndDate.
$(function () {
    $('[id^="js-countdown-"]').each(function () {
        var block = $(this);
        var end = new Date(block.find('#hdnEndDate').val());
        function tick() {
            var left = Math.max(0, Math.floor((end - new Date()) / 1000));
            block.find('.js-countdown-days').text(Math.floor(left / 86400));
            block.find('.js-countdown-hours').text(Math.floor(left % 86400 / 3600));
            block.find('.js-countdown-minutes').text(Math.floor(left % 3600 / 60));
            block.find('.js-countdown-seconds').text(left % 60);
        }
        tick();
        setInterval(tick, 1000);
    });
});

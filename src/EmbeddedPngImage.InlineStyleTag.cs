/*
 * Produces one fixed block of CSS for question pages and returns it already wrapped in a style
 * element, so a caller can insert it directly into generated HTML. Nothing is read from outside
 * and no state is kept, so every call builds the same text from a single verbatim string literal.
 * The rules depend on a particular markup shape. Hidden inputs must come before the sibling spans,
 * labels or articles that show their state, and drag-and-drop clones need a positioned ancestor.
 * Pages styled by it must emit their elements in that order.
 */
using System.Data.Common;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using System.Windows;
using System.Net.Http;
using System.Windows.Controls;
using System.Security.Cryptography;
using static System.IO.Directory;
using X.PagedList;
using System.IO;
using System.IO.Compression;
using Microsoft.Win32;

namespace EmbeddedImages
{
    /// <summary>
    /// Has no fields, so any instance gives the same result, and GetInlineStyleTag can be called
    /// any number of times.
    /// </summary>
    partial class EmbeddedPngImage
    {
        /// <summary>
        /// Returns the stylesheet enclosed in style tags, and the result is never null or empty.
        /// Among the later rules, .clone-remove-btn uses !important throughout, so its size and
        /// colours hold even against non-important inline styles. Its -10px offsets put it half
        /// outside the corner of the nearest positioned ancestor, such as .draggable-rel or
        /// #main_img. An element with both .hotspot-div and .hotspot-div-selected shows the grey
        /// hover look while hovered, because .hotspot-div:hover has specificity 0,2,0 against
        /// 0,1,0.
        /// </summary>
        public string GetInlineStyleTag()
        {
            // Inside this verbatim literal each doubled quote becomes one quote, so content: """"
            // emits an empty string and ""×"" emits the multiplication sign. Choice inputs are
            // hidden with opacity 0, and a .checkmark span draws their state instead. That span
            // reacts only through the ~ selector, so the input must precede it under the same
            // parent. For the radio dot, a 17px box with 1px borders has its inner centre at
            // 8.5px, and the 7px dot placed at 5px also centres at 5 + 3.5 = 8.5px.
            string css_content = @"* {
    -webkit-user-select: none;
}
img {-webkit-user-drag: none; -khtml-user-drag: none; -moz-user-drag: none; -o-user-drag: none; user-drag: none;}

body {
    font-family: Arial;
    padding:0 15px 0 15px;
    background-color: #ffffff !important;
    background: rgb(255,255,255) !important;
}
.single-container {
    display: block;
    position: relative;
    margin-bottom: 5px;
    padding: 5px 5px 5px 30px;
    cursor: pointer;
    -webkit-user-select: none;
    -moz-user-select: none;
    -ms-user-select: none;
    user-select: none;
}

    .single-container input {
        position: absolute;
        opacity: 0;
        cursor: pointer;
    }

    .single-container > .checkmark {
        position: absolute;
        top: 3px;
        left: 3px;
        height: 17px;
        width: 17px;
        background-color: #eee;
        border-radius: 50%;
        border: 1px solid #7a7a7a;
    }

    .single-container:hover input ~ .checkmark {
        background-color: #ccc;
    }

    .single-container input:checked ~ .checkmark {
        background-color: #2196F3;
        border: 1px solid #2196F3;
    }
.checkmark:after {
    content: """";
        position: absolute;
    display: none;
}

.single-container input:checked ~ .checkmark:after {
    display: block;
}

.single-container .checkmark:after {
    top: 5px;
    left: 5px;
    width: 7px;
    height: 7px;
    border-radius: 50%;
    background: #fff;
}
.multiple-container {
    display: block;
    position: relative;
    margin-bottom: 4px;
    padding: 3px 5px 3px 30px;
    cursor: pointer;
    -webkit-user-select: none;
    -moz-user-select: none;
    -ms-user-select: none;
    user-select: none;
}

    .multiple-container input {
        position: absolute;
        opacity: 0;
        cursor: pointer;
        height: 0;
        width: 0;
    }

    .multiple-container > .checkmark {
        position: absolute;
        top: 3px;
        left: 3px;
        height: 17px;
        width: 17px;
        background-color: #eee;
        border: 1px solid #7a7a7a;
    }

    .multiple-container:hover input ~ .checkmark {
        background-color: #ccc;
    }

    .multiple-container input:checked ~ .checkmark {
        background-color: #2196F3;
        border: 1px solid #2196F3;
    }
.checkmark:after {
    content: """";
    position: absolute;
    display: none;
}

.multiple-container input:checked ~ .checkmark:after {
    display: block;
}

.multiple-container .checkmark:after {
    left: 5px;
    top: 2px;
    width: 5px;
    height: 10px;
    border: 1px solid #fff;
    border-width: 0 3px 3px 0;
    -webkit-transform: rotate(45deg);
    -ms-transform: rotate(45deg);
    transform: rotate(45deg);
}

.explaination-div {
    background: #fff9b9;
}
.correct {
        background-color: #a1fea3;
}

.incorrect {
        background-color: #ff8d8d;
}
.answer-class{
    margin: 20px 0 20px 0;
}
.hide {
    display: none;
}

.show {
    display: block;
    padding: 10px;
    background: #fff9b9;
}
.ac-container {
    width: 98%;
    margin: 10px auto 30px auto;
    text-align: left;
}

    .ac-container label {

        font-family: Arial, sans-serif;
        padding: 5px 20px;
        position: relative;
        z-index: 20;
        display: block;
        text-align:center;
font-weight: 700;        
        height: 30px;
        cursor: pointer;
        color: #777;
        text-shadow: 1px 1px 1px rgba(255,255,255,0.8);
        line-height: 33px;
        font-size: 19px;
        background: #ffffff;
        background: -moz-linear-gradient(top, #ffffff 1%, #eaeaea 100%);
        background: -webkit-gradient(linear, left top, left bottom, color-stop(1%,#ffffff), color-stop(100%,#eaeaea));
        background: -webkit-linear-gradient(top, #ffffff 1%,#eaeaea 100%);
        background: -o-linear-gradient(top, #ffffff 1%,#eaeaea 100%);
        background: -ms-linear-gradient(top, #ffffff 1%,#eaeaea 100%);
        background: linear-gradient(top, #ffffff 1%,#eaeaea 100%);
        filter: progid:DXImageTransform.Microsoft.gradient( startColorstr='#ffffff', endColorstr='#eaeaea',GradientType=0 );
        box-shadow: 0px 0px 0px 1px rgba(155,155,155,0.3), 1px 0px 0px 0px rgba(255,255,255,0.9) inset, 0px 2px 2px rgba(0,0,0,0.1);
    }

        .ac-container label:hover {
            background: #fff;
        }

    .ac-container input:checked + label,
    .ac-container input:checked + label:hover {
        background: #c6e1ec;
        color: #3d7489;
        text-shadow: 0px 1px 1px rgba(255,255,255, 0.6);
        box-shadow: 0px 0px 0px 1px rgba(155,155,155,0.3), 0px 2px 2px rgba(0,0,0,0.1);
    }

        .ac-container label:hover:after,
        .ac-container input:checked + label:hover:after {
            content: '';
            position: absolute;
            width: 24px;
            height: 24px;
            right: 13px;
            top: 7px;
            background: transparent url(../images/arrow_down.png) no-repeat center center;
        }

        .ac-container input:checked + label:hover:after {
            background-image: url(../images/arrow_up.png);
        }

    .ac-container input {
        display: none;
    }

    .ac-container article {
        background: rgba(255, 255, 255, 0.5);
        margin-top: -1px;
        overflow: scroll;
        height: 0px;
        position: relative;
        z-index: 10;
        -webkit-transition: height 0.3s ease-in-out, box-shadow 0.6s linear;
        -moz-transition: height 0.3s ease-in-out, box-shadow 0.6s linear;
        -o-transition: height 0.3s ease-in-out, box-shadow 0.6s linear;
        -ms-transition: height 0.3s ease-in-out, box-shadow 0.6s linear;
        transition: height 0.3s ease-in-out, box-shadow 0.6s linear;
    }

        .ac-container article p {
            font-family: Arial;
            color: #222;
            line-height: 16px;
            font-size: 14px;
            margin:0 0 10px 0;padding: 0 5px 0 5px;
            text-shadow: 1px 1px 1px rgba(255,255,255,0.8);
        }

    .ac-container input:checked ~ article {
        -webkit-transition: height 0.5s ease-in-out, box-shadow 0.1s linear;
        -moz-transition: height 0.5s ease-in-out, box-shadow 0.1s linear;
        -o-transition: height 0.5s ease-in-out, box-shadow 0.1s linear;
        -ms-transition: height 0.5s ease-in-out, box-shadow 0.1s linear;
        transition: height 0.5s ease-in-out, box-shadow 0.1s linear;
        box-shadow: 0px 0px 0px 1px rgba(155,155,155,0.3);
    }

        .ac-container input:checked ~ article.ac-small {
            height: 140px;
        }

        .ac-container input:checked ~ article.ac-medium {
            height: 180px;
        }

        .ac-container input:checked ~ article.ac-large {padding: 10px 0 10px 0;
            height: 500px;
        }
.highlight-droppable {
    border: 1px solid #ff0000;
}

.highlight-draggable {
    border: 1px solid #0094ff;
}
#main_img {
    position: relative;
}

.clone-remove-btn {
    position: absolute !important;
    top: -10px !important;
    right: -10px !important;
    width: 15px !important;
    height: 15px !important;
    padding: 0 !important;
    -moz-border-radius: 50% !important;
    -webkit-border-radius: 50% !important;
    border-radius: 50% !important;
    line-height: 14px !important;
    background: #fac518 !important;
    color: #fff !important;
}

.remove-icon {
    font-size: 18px !important;
    font-weight: bold !important;
    padding: 0 0 0 2px !important;
    color: #fff !important;
}
    .remove-icon:before {content: ""×"";
    }

.clone-remove-btn:hover {
    background: #ff0000 !important;
    cursor: pointer !important;
}

.draggable-rel {
    position: relative;
}

.hotspot-div {}

.hotspot-div-selected {
    background-color: #a1fea3;
    opacity: 0.3;
}

.hotspot-div:hover {
    border: 1px solid #0094ff;
    background-color: #808080;
    opacity: 0.2;
}
input[type=text] {
    width: 100%;
    padding: 4px 8px;
    margin: 8px 0;
    box-sizing: border-box;
}";

            // The accordion relies on the same sibling order: a hidden input, then its label,
            // which is matched by +, then the article. The article stays at height 0 until the
            // input is checked, then opens to 140, 180 or 500px depending on its ac-small,
            // ac-medium or ac-large class. Only the two tags are added here, and the CSS is
            // neither escaped nor minified. Any text later put into css_content must therefore not
            // contain a closing style tag, or it would end the element early. The relative arrow
            // image paths resolve against the hosting page's base address, not this assembly.
            return "<style>" + css_content + "</style>";
        }
    }
}
